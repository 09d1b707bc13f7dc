// Stand-in for the Windows API Code Pack's common file dialog, which needs the Windows shell. It
// picks a folder through WinForms' own folder dialog.
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None,
        Ok,
        Cancel
    }

    public class CommonOpenFileDialog : IDisposable
    {
        private readonly FolderBrowserDialog _dialog = new FolderBrowserDialog();

        public bool IsFolderPicker { get; set; }
        public bool EnsurePathExists { get; set; }
        public string DefaultFileName { get; set; }

        public string Title
        {
            get => _dialog.Description;
            set => _dialog.Description = value;
        }

        public string FileName => _dialog.SelectedPath;

        public CommonFileDialogResult ShowDialog()
        {
            return _dialog.ShowDialog() == DialogResult.OK ? CommonFileDialogResult.Ok : CommonFileDialogResult.Cancel;
        }

        public void Dispose()
        {
            _dialog.Dispose();
        }
    }
}
