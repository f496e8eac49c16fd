// Microsoft.VisualBasic stand-in: the InputBox ValvoFen calls, on System.Windows.Forms. It is not Microsoft's.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public sealed class Interaction
    {
        // Asks for one line of text in a dialog named "InputBox"; OK gives what was typed, Cancel gives "".
        public static string InputBox(string Prompt, string Title = "", string DefaultResponse = "", int XPos = -1, int YPos = -1)
        {
            using (var form = new Form { Name = "InputBox", Text = Title, ClientSize = new Size(360, 110), FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterScreen })
            {
                var response = new TextBox { Name = "response", Text = DefaultResponse, Location = new Point(10, 50), Width = 340 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(194, 80) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 80) };
                form.Controls.AddRange(new Control[] { new Label { Text = Prompt, Location = new Point(10, 10), Size = new Size(340, 36) }, response, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? response.Text : "";
            }
        }
    }
}
