// Stand-in for the client framework's FormBase: the base form of the client's dialogs.
using System.Windows.Forms;

namespace Ixtarix.Common.Win
{
    public class FormBase : Form
    {
        // Set by whoever opens the form: where the application server is, and how to reach it.
        public string FacadeURL { get; set; }
        public string LinkType { get; set; }

        public virtual void ShowMessage(string message)
        {
            MessageBox.Show(message, this.Text);
        }

        // Mono raises FormClosing with CloseReason.UserClosing when setting DialogResult closes a modal
        // form; .NET raises it with CloseReason.None there, which is what the client's dialogs expect.
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.Modal && this.DialogResult != DialogResult.None && e.CloseReason == CloseReason.UserClosing)
            {
                FormClosingEventArgs args = new FormClosingEventArgs(CloseReason.None, e.Cancel);
                base.OnFormClosing(args);
                e.Cancel = args.Cancel;
                return;
            }
            base.OnFormClosing(e);
        }
    }
}
