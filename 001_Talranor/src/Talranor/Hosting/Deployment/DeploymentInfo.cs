/*
 * Holds the parameters of one deployment run: target and backup locations, the action log to write
 * to, an optional installation id and free-form notes.
 */
namespace Talranor.Hosting.Deployment
{
    using Talranor.Actions;

    public class DeploymentInfo
    {
        private string targetPath;
        private string backupPath;
        private IActionLog log;
        private int? applicationInstallationId;
        private string notes;

        /// <summary>
        /// No argument is checked, so any of them may be null.
        /// </summary>
        public DeploymentInfo(string targetPath, string backupPath, IActionLog log, int? applicationInstallationId, string notes)
        {
            this.targetPath = targetPath;
            this.backupPath = backupPath;
            this.log = log;
            this.applicationInstallationId = applicationInstallationId;
            this.notes = notes;
        }

        /// <summary>
        /// Target and backup paths are the only values that can change after construction; the log,
        /// installation id and notes are fixed.
        /// </summary>
        public string TargetPath
        {
            get { return targetPath; }
            set { targetPath = value; }
        }

        public string BackupPath
        {
            get { return backupPath; }
            set { backupPath = value; }
        }

        public IActionLog Log
        {
            get { return log; }
        }

        public int? ApplicationInstallationId
        {
            get { return applicationInstallationId; }
        }

        public string Notes
        {
            get { return notes; }
        }
    }
}
