/*
 * Carries the parameters for starting an upload as one serializable object: the source,
 * description, extension and byte size of the file, plus any dependency records to attach. Each
 * property is a plain get/set pass-through with no checks.
 */
using System;
using System.Runtime.Serialization;

namespace Talranor.Files
{
    [Serializable]
    public class BeginFileSaveRequest
    {
        private string source;
        private string description;
        private string extension;
        private long fileSize;

        /// <summary>
        /// Marked optional so that binary-serialized data written without this field still
        /// deserializes. In that case the array is left null, so readers must handle null as well
        /// as an empty array.
        /// </summary>
        [OptionalField]
        private FileDependencyInfo[] fileDependecies;
        public string Source
        {
            get { return source; }
            set { source = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string Extension
        {
            get { return extension; }
            set { extension = value; }
        }

        public long FileSize
        {
            get { return fileSize; }
            set { fileSize = value; }
        }

        public FileDependencyInfo[] FileDependecies
        {
            get { return fileDependecies; }
            set { fileDependecies = value; }
        }

        public BeginFileSaveRequest()
        {

        }
        public BeginFileSaveRequest(string source, string description,
            string extension, long fileSize,FileDependencyInfo[] filedependecies)
        {
            this.description = description;
            this.extension = extension;
            this.fileSize = fileSize;
            this.fileDependecies = filedependecies;
            this.source = source;
        }


    }
}
