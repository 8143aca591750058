// Stand-in for the client framework's Romens.Common.Win base classes: ControlBase and FormBase carry the
// service address and show messages in a message box.
using System.Windows.Forms;
using Romens.RCP.NET;

namespace Romens.Common.Win
{
    public enum emMessageButton
    {
        CancelOk
    }

    public enum emMessageType
    {
        Question
    }

    public enum emMessageResult
    {
        OK,
        Cancel
    }

    public class ControlBase : UserControl
    {
        public string FacadeURL { get; set; }

        public emLinkType LinkType { get; set; }

        public void ShowMessage(string text)
        {
            MessageBox.Show(text);
        }

        public emMessageResult ShowMessage(string text, emMessageButton button, emMessageType type)
        {
            // CancelOk and Question are the only members; each maps to its WinForms counterpart.
            DialogResult result = MessageBox.Show(text, string.Empty, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            return result == DialogResult.OK ? emMessageResult.OK : emMessageResult.Cancel;
        }
    }

    public class FormBase : Form
    {
        public string FacadeURL { get; set; }

        public emLinkType LinkType { get; set; }

        public void ShowMessage(string text)
        {
            MessageBox.Show(text);
        }
    }
}
