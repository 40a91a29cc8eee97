/*
 * Carries the id of a saved file, which is set only through the constructor.
 */
namespace Talranor.Files
{
    public class FileSaveResult
    {

        private long fileId;

        public FileSaveResult(long fileId)
        {
            this.fileId = fileId;
        }

        public long FileId
        {
            get
            {
                return fileId;
            }
        }

    }
}
