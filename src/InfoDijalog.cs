using System;
using System.Windows.Forms;
using System.Drawing;

namespace UIControls.Dialogs
{
    /// <summary>
    /// Pruza user-interface za prikaz informativnih poruka, od korisnika zahteva potvrdu prijema informacije
    /// </summary>
    public class InfoDijalog : UIControls.Dialogs.Dijalog
    {
        /// <summary>
        /// Ova funkcija kreira novu instancu InfoDijaloga, 
        /// popunjava ogovarajuci tekst i pokazuje dijalog
        /// </summary>
        /// <param name="Poruka">Poruka u dijalogu</param>
        /// <param name="Naslov">Naslov dijaloga</param>
        /// <returns>System.Windows.Forms.DialogResult, <b>result</b></returns>
        public static DialogResult Show(string Poruka, string Naslov)
        {
            // Any exception while creating or showing the dialog is passed on to the caller, so a
            // failure is not taken for a dismissal.
            DialogResult result = DialogResult.Cancel;
            try
            {
                InfoDijalog dialog = new InfoDijalog();
                dialog.CenterToParent();
                dialog.Text = Poruka;
                dialog.Title = Naslov;
                result = dialog.ShowDialog();
                dialog.Close();
                dialog.Dispose();
                dialog = null;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
        private System.Windows.Forms.Button btn_ok;
        private void btn_ok_MouseUp(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public InfoDijalog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// btn_ok has no DialogResult and no tab stop, so OK comes only from its MouseUp handler.
        /// Anchored only to the bottom, it stays centred: 130 + 75/2 ≈ 334/2.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = AnchorStyles.Bottom;
            this.btn_ok.Location = new System.Drawing.Point(130, 106);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.TabStop = false;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.MouseUp += new MouseEventHandler(this.btn_ok_MouseUp);
            // 
            // InfoDijalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(334, 141);
            this.Controls.Add(this.btn_ok);
            this.Name = "InfoDijalog";
            this.Controls.SetChildIndex(this.btn_ok, 0);
            this.ResumeLayout(false);

        }
    }
}
