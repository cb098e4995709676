// Stand-in for the UDDNSQuery folder picker: hands on to Windows Forms' own FolderBrowserDialog.
using System.Windows.Forms;

namespace UDDNSQuery
{
    public class FolderBrowser2
    {
        public string DirectoryPath { get; set; }

        public DialogResult ShowDialog()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = DirectoryPath;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                    DirectoryPath = dialog.SelectedPath;
                return result;
            }
        }
    }
}
