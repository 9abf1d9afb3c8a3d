/*
 * Modal yes/no prompt built on Dijalog: the inherited label carries the message and the two
 * buttons close the form with Yes or No. Show builds, fills, shows and disposes one instance and
 * hands back that result.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace UIControls.Dialogs
{
    /// <summary>
    /// Pruza user-interface za prikaz informacija koje zahtevaju korisnikov izbor da/ne
    /// </summary>
    public class DaNeDijalog : Dijalog
    {
        private IContainer components = null;
        private System.Windows.Forms.Button btn_da;
        private System.Windows.Forms.Button btn_ne;
        public DaNeDijalog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Ova funkcija kreira novu instancu DaNeDijaloga, 
        /// popunjava ogovarajuci tekst i pokazuje dijalog
        /// </summary>
        /// <param name="Poruka">Poruka u dijalogu</param>
        /// <param name="Naslov">Naslov dijaloga</param>
        /// <returns>System.Windows.Forms.DialogResult, <b>result</b></returns>
        public static DialogResult Show(string Poruka, string Naslov)
        {
            DaNeDijalog dialog = new DaNeDijalog();
            DialogResult result = DialogResult.Cancel;
            dialog.CenterToParent();
            // Text fills the message label through Dijalog's override, replacing the default
            // prompt from InitializeComponent; Title sets the window caption.
            dialog.Text = Poruka;
            dialog.Title = Naslov;
            result = dialog.ShowDialog();
            dialog.Close();
            // A form shown with ShowDialog is not disposed on closing, so it is disposed here.
            dialog.Dispose();
            dialog = null;
            return result;
        }

        /// <summary>
        /// Handles mouse release only; Enter, Space or the &amp;D/&amp;N mnemonics instead go
        /// through the button's DialogResult property set in InitializeComponent.
        /// </summary>
        private void btn_ne_MouseUp(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void btn_da_MouseUp(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_da = new System.Windows.Forms.Button();
            this.btn_ne = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_da
            // 
            this.btn_da.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_da.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_da.Location = new System.Drawing.Point(15, 100);
            this.btn_da.Name = "btn_da";
            this.btn_da.Size = new System.Drawing.Size(75, 23);
            this.btn_da.TabIndex = 2;
            this.btn_da.Text = "&Da";
            this.btn_da.UseVisualStyleBackColor = true;
            this.btn_da.MouseUp += new MouseEventHandler(this.btn_da_MouseUp);
            // 
            // btn_ne
            // 
            this.btn_ne.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_ne.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btn_ne.Location = new System.Drawing.Point(247, 100);
            this.btn_ne.Name = "btn_ne";
            this.btn_ne.Size = new System.Drawing.Size(75, 23);
            this.btn_ne.TabIndex = 1;
            this.btn_ne.Text = "&Ne";
            this.btn_ne.UseVisualStyleBackColor = true;
            this.btn_ne.MouseUp += new MouseEventHandler(this.btn_ne_MouseUp);
            // 
            // DaNeDijalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 141);
            this.Controls.Add(this.btn_ne);
            this.Controls.Add(this.btn_da);
            this.Name = "DaNeDijalog";
            this.Text = "Ukoliko želite da potvrdite aktivnost, kliknite na \"Da\". U suprotnom, kliknite na \"Ne\"";
            this.Controls.SetChildIndex(this.btn_da, 0);
            this.Controls.SetChildIndex(this.btn_ne, 0);
            this.ResumeLayout(false);

        }

    }
}
