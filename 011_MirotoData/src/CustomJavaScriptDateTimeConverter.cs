/*
 * Writes DateTime values through Newtonsoft's JavaScriptDateTimeConverter and trims each one by
 * the name of the field being written. Names in the date list lose their time of day, names in the
 * date-time list lose seconds and milliseconds, and other values pass through unchanged.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace Miroto.Data
{
    public class CustomJavaScriptDateTimeConverter : JavaScriptDateTimeConverter
    {
        private IList<string> _toDateTime;
        private IList<string> _ToDate;

        public CustomJavaScriptDateTimeConverter(IList<string> ToDateTime, IList<string> ToDate)
        {
            _ToDate = ToDate;
            _toDateTime = ToDateTime;
        }
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {   
            if (value != null)
            {
                // Takes the last segment of the writer path, so a value at the root or whose
                // path has no dot throws; for "[0].Start", "Item.Start" or "Item.Sub.Start" the
                // field name is "Start".
                string[] PathSegments = writer.Path.Split('.');
                string FieldName = PathSegments[Math.Max(1, PathSegments.Length - 1)];
                // A name that is in both lists is written as a date only, because this check
                // returns first. A value reaching a matching name must be a DateTime, or the cast
                // throws.
                if (_ToDate != null && _ToDate.Contains(FieldName))
                {
                    var dateTimeVal = (DateTime)value;
                    base.WriteJson(writer, dateTimeVal.Date, serializer);
                    return;
                }
                if (_toDateTime != null && _toDateTime.Contains(FieldName))
                {
                    var dateTimeVal = (DateTime)value;
                    // Example: 14:35:50.123 becomes 14:35:00.000 on the same day, and Kind is
                    // kept.
                    base.WriteJson(writer, new DateTime(dateTimeVal.Year, dateTimeVal.Month, dateTimeVal.Day, dateTimeVal.Hour, dateTimeVal.Minute, 0, dateTimeVal.Kind), serializer);
                    return;
                }
                base.WriteJson(writer, value, serializer);
            }
            else
                base.WriteJson(writer, value, serializer);
        }
    }
}
