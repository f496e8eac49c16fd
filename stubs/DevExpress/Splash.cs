// DevExpress stand-in: the wait form (SplashScreenManager, WaitForm) on System.Windows.Forms, written from ValvoFen's callers. It is not DevExpress.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    // Base of the program's wait forms; SplashScreenManager shows one while work runs.
    public class WaitForm : XtraEditors.XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    // The caption and description that a wait form shows, with a running progress bar.
    public class ProgressPanel : Control
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 22, Font = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold), Text = "Please Wait" };
        readonly Label description = new Label { Dock = DockStyle.Top, Height = 20, Text = "Loading ..." };

        public ProgressPanel()
        {
            Size = new Size(246, 66);
            Controls.Add(new ProgressBar { Dock = DockStyle.Top, Height = 14, Style = ProgressBarStyle.Marquee });
            Controls.Add(description);
            Controls.Add(caption);
        }

        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    // ShowWaitForm shows an instance of the wait form type (not modal, over the parent form); CloseWaitForm closes it.
    public class SplashScreenManager : Component
    {
        readonly Form parentForm;
        readonly Type formType;
        Form waitForm;

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            formType = splashFormType;
        }

        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => waitForm != null && !waitForm.IsDisposed && waitForm.Visible;

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            waitForm = (Form)Activator.CreateInstance(formType);
            waitForm.TopMost = true;
            if (parentForm != null && parentForm.Visible)
            {
                waitForm.StartPosition = FormStartPosition.Manual;
                var b = parentForm.Bounds;
                waitForm.Location = new Point(b.Left + (b.Width - waitForm.Width) / 2, b.Top + (b.Height - waitForm.Height) / 2);
            }
            waitForm.Show();
            waitForm.Refresh();
        }

        public void CloseWaitForm()
        {
            if (waitForm == null) return;
            if (!waitForm.IsDisposed) waitForm.Close();
            waitForm = null;
        }
    }
}
