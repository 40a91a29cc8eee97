/*
 * An exception that carries an optional tip, title and error report number alongside the usual
 * message, and keeps all three through runtime serialization. GetObjectData writes them under
 * fixed keys after the base exception data. The protected constructor reads them back with the
 * same keys through Talranor.HumanErrorException.ReadString. Tip and Title can be set only by
 * constructors, while ErrorReportNumber can also be assigned later.
 */
using System;
using System.Security;
using System.Runtime.Serialization;

/*Purpose: ExchangeErrorException can be thrown when the exchange fails to perform a task and 
 *         you wish to show a more specific title and tip. */
namespace Miroto
{
    [Serializable]
    public class ExchangeErrorException : Exception, ISerializable 
	{
        private string tip;
        private string title;
        private string errorReportNumber;


        protected ExchangeErrorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // These key strings must stay identical to the ones written in GetObjectData, so that
            // each value is read back from its own entry.
            tip = Talranor.HumanErrorException.ReadString(info, "ExchangeErrorException.Tip");
            title = Talranor.HumanErrorException.ReadString(info, "ExchangeErrorException.Title");
            errorReportNumber = Talranor.HumanErrorException.ReadString(info, "ExchangeErrorException.ErrorReportNumber");
        }

        public ExchangeErrorException(string message)
            : base(message)
        {
        }

        public ExchangeErrorException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public ExchangeErrorException(string message, string tip)
            : base(message)
        {
            this.tip = tip;
        }

        /// <summary>
        /// This is the only public overload that sets Title; every other public constructor leaves
        /// it null.
        /// </summary>
        public ExchangeErrorException(string message, Exception inner, string tip, string title) 
            : base(message, inner)
        {
            this.tip = tip;
            this.title = title;
        }

        public ExchangeErrorException(string message, Exception inner, string tip)
            : base(message, inner)
        {
            this.tip = tip;
        }

        public string Tip
        {
            get { return tip; }
        }

        public string Title
        {
            get { return title; }
        }

        public string ErrorReportNumber
        {
            // Unlike Tip and Title, this value has a setter, so it can be assigned after
            // construction and is then written by GetObjectData.
            get { return errorReportNumber; }
            set { errorReportNumber = value; }
        }

        /// <summary>
        /// The base Exception data is written, then Tip, Title and ErrorReportNumber.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {           
            base.GetObjectData(info, context);
            info.AddValue("ExchangeErrorException.Tip", tip);
            info.AddValue("ExchangeErrorException.Title", title);
            info.AddValue("ExchangeErrorException.ErrorReportNumber", errorReportNumber);
        }
    }
}
