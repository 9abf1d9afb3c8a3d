/*
 * Base for the fixed-size message dialogs: one label fills the client area, Text is rerouted to
 * that label and Title to the window caption.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace UIControls.Dialogs
{
    public class Dijalog : Form
    {

        private System.Windows.Forms.Label lbl_text;
        public string Title
        {
            get { return base.Text; }
            set { base.Text = value; }
        }
        public override string Text
        {
            get { return this.lbl_text?.Text; }
            // Setting Text requires lbl_text to exist; the getter's ?. yields null if read before
            // InitializeComponent.
            set { if (lbl_text.Text != null) { this.lbl_text.Text = value; } }
        }

        private IContainer components = null;
        public Dijalog()
        {
            this.InitializeComponent();
            this.InitForm();

        }

        /// <summary>
        /// Virtual and called from the base constructor, so an override runs before a derived
        /// constructor's body.
        /// </summary>
        protected virtual void InitForm()
        {
            this.DialogResult = DialogResult.Cancel;
            this.TopMost = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Title = "Obrati Pažnju!";
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal MinimumSize and MaximumSize pin the outer size at 350 by 180.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Dijalog));
            this.lbl_text = new Label();
            this.SuspendLayout();

            this.lbl_text.AllowDrop = true;
            this.lbl_text.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lbl_text.AutoEllipsis = true;
            this.lbl_text.Location = new Point(12, 9);
            this.lbl_text.Name = "lbl_text";
            this.lbl_text.Size = new Size(310, 88);
            this.lbl_text.TabIndex = 0;
            this.lbl_text.TextAlign = ContentAlignment.MiddleLeft;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(334, 141);
            this.Controls.Add(this.lbl_text);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(350, 180);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(350, 180);
            this.Name = "Dijalog";
            this.Text = "Obrati pažnju";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

    }
}
