// Stand-in for the DTM framework's common file and folder dialogs (outside code). A test's own
// call may set the names that the next dialogs give (null: cancelled); otherwise the dialog is shown.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public interface ICComDlg
    {
        string Title { get; set; }
        string Filter { get; set; }
        bool CheckPathExistsOnLoad { get; set; }
        bool CheckFileExistsOnLoad { get; set; }
        string FileName { get; }
        string FolderName { get; }
        DialogResult ShowOpenFileDialog();
        DialogResult ShowOpenFolderDialog();
        bool AddExtension { get; set; }
        string DefaultExt { get; set; }
        DialogResult ShowSaveFileDialog();
    }

    public sealed class ComDlg : ICComDlg
    {
        /// <summary>The names the next dialogs give, in order; null cancels.</summary>
        public static Queue<string> Answers { get; } = new Queue<string>();

        public string Title { get; set; }
        public string Filter { get; set; }
        public bool CheckPathExistsOnLoad { get; set; }
        public bool CheckFileExistsOnLoad { get; set; }
        public string FileName { get; private set; }
        public string FolderName { get; private set; }

        public DialogResult ShowOpenFileDialog()
        {
            return ShowFileDialog(() => new OpenFileDialog { Title = Title, Filter = Filter, CheckPathExists = CheckPathExistsOnLoad, CheckFileExists = CheckFileExistsOnLoad });
        }

        /// <summary>
        /// The dialog is set up in any case (WinForms refuses an invalid filter); the test's answer where
        /// it set one, else the dialog's. FileName is the chosen file or empty.
        /// </summary>
        private DialogResult ShowFileDialog(Func<FileDialog> create)
        {
            string name;
            DialogResult result = Answer(out name);
            using (FileDialog dialog = create())
            {
                if (result == DialogResult.None)
                {
                    result = dialog.ShowDialog();
                    name = dialog.FileName;
                }
            }
            FileName = result == DialogResult.OK ? name : string.Empty;
            return result;
        }

        public DialogResult ShowOpenFolderDialog()
        {
            string name;
            DialogResult result = Answer(out name);
            if (result == DialogResult.None)
            {
                using (var dialog = new FolderBrowserDialog { Description = Title })
                {
                    result = dialog.ShowDialog();
                    name = dialog.SelectedPath;
                }
            }
            FolderName = result == DialogResult.OK ? name : string.Empty;
            return result;
        }

        public bool AddExtension { get; set; }
        public string DefaultExt { get; set; }

        public DialogResult ShowSaveFileDialog()
        {
            return ShowFileDialog(() => new SaveFileDialog { Title = Title, Filter = Filter, AddExtension = AddExtension, DefaultExt = DefaultExt });
        }

        private static DialogResult Answer(out string name)
        {
            name = null;
            if (Answers.Count == 0)
                return DialogResult.None;
            name = Answers.Dequeue();
            return name == null ? DialogResult.Cancel : DialogResult.OK;
        }
    }
}
