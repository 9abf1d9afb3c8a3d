/*
 * Modal notice showing fields of a DirektnoOdvajanjeModel and a separate quantity in a two-column
 * table, closing with OK or Cancel. Setting Odvajanje or Kolicina rewrites the value labels
 * through UpdateText, so both must be set only after InitializeComponent has created them.
 */
using SELVAROData.Prijem;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UIControls.Dialogs
{
    public class DirektnoOdvajanjeDijalog : Form
    {
        DirektnoOdvajanjeModel _odvajanje;
        public String Title
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        public DirektnoOdvajanjeModel Odvajanje { 
            get 
            {
                return _odvajanje;
            }
            set
            {
                _odvajanje = value;
                UpdateText();
            }
        }
        decimal? _kolicina;
        public decimal? Kolicina {
            get { return _kolicina; }
            set
            {
                _kolicina = value;
                UpdateText();
            }
        }

        /// <summary>
        /// Rows 1 to 4 pair a caption label in column 0 with a value label in column 1; label1
        /// spans row 0 and row 5 stays empty.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Button btn_odustani;
        private Button btn_gotovo;
        private Label label1;
        private Label lbl_kupac;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label lbl_artikal;
        private Label lbl_odvojeno;
        private Label label5;
        private Label lbl_zaOdvajanje;

        private IContainer components = null;
        public DirektnoOdvajanjeDijalog()
        {
            this.InitializeComponent();
            this.InitForm();

        }

        public DirektnoOdvajanjeDijalog(DirektnoOdvajanjeModel odvajanje, decimal kolicina)
        {
            this.InitializeComponent();
            this.InitForm();
            // The field is set directly and Kolicina last, so the single UpdateText call already
            // sees the model.
            this._odvajanje = odvajanje;
            this.Kolicina = kolicina;
        }

        protected virtual void InitForm()
        {
            this.DialogResult = DialogResult.Cancel;
            this.TopMost = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Title = "Obaveštenje o direktnom odvajanju!";
        }

        /// <summary>
        /// A null model leaves the article and total labels empty instead of throwing; N0 formats
        /// with the current culture and no decimals, e.g. 1234.4 as 1,234 under en-US.
        /// </summary>
        void UpdateText()
        {
            lbl_artikal.Text = _odvajanje?.artikal;
            lbl_kupac.Text = _odvajanje?.imeKupca + " - " + _odvajanje?.imeKupca;
            lbl_zaOdvajanje.Text = String.Format("{0:N0}", _odvajanje?.kolicina);
            lbl_odvojeno.Text = String.Format("{0:N0}", _kolicina);
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        /// <summary>
        /// Mouse release only; keyboard activation reaches the button's DialogResult property
        /// instead.
        /// </summary>
        private void btn_gotovo_MouseUp(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void btn_odustani_MouseUp(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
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

        /// <summary>
        /// The table holds no focusable control, so tab order gives Potvrdi (TabIndex 1) focus
        /// first and Enter confirms.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DirektnoOdvajanjeDijalog));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lbl_kupac = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.lbl_artikal = new Label();
            this.label5 = new Label();
            this.lbl_zaOdvajanje = new Label();
            this.lbl_odvojeno = new Label();
            this.btn_odustani = new Button();
            this.btn_gotovo = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 23.93365F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 76.06635F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_kupac, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_artikal, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_zaOdvajanje, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_odvojeno, 1, 4);
            this.tableLayoutPanel1.Location = new Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(430, 315);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbl_kupac
            // 
            this.lbl_kupac.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lbl_kupac.AutoSize = true;
            this.lbl_kupac.BackColor = Color.WhiteSmoke;
            this.lbl_kupac.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.lbl_kupac.Location = new Point(105, 98);
            this.lbl_kupac.Name = "lbl_kupac";
            this.lbl_kupac.Size = new Size(322, 29);
            this.lbl_kupac.TabIndex = 4;
            this.lbl_kupac.Text = "---";
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
            this.label1.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(424, 98);
            this.label1.TabIndex = 0;
            this.label1.Text = "Primljeni artikal je odabran za direktno ulaganje.";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.WhiteSmoke;
            this.label2.Location = new Point(3, 98);
            this.label2.Name = "label2";
            this.label2.Size = new Size(96, 29);
            this.label2.TabIndex = 1;
            this.label2.Text = "Kupac:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.LightGray;
            this.label3.Location = new Point(3, 127);
            this.label3.Name = "label3";
            this.label3.Size = new Size(96, 29);
            this.label3.TabIndex = 2;
            this.label3.Text = "Artikal:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.WhiteSmoke;
            this.label4.Location = new Point(3, 156);
            this.label4.Name = "label4";
            this.label4.Size = new Size(96, 29);
            this.label4.TabIndex = 3;
            this.label4.Text = "Ukupna količina za odvajanje:";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_artikal
            // 
            this.lbl_artikal.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lbl_artikal.AutoSize = true;
            this.lbl_artikal.BackColor = Color.LightGray;
            this.lbl_artikal.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.lbl_artikal.Location = new Point(105, 127);
            this.lbl_artikal.Name = "lbl_artikal";
            this.lbl_artikal.Size = new Size(322, 29);
            this.lbl_artikal.TabIndex = 5;
            this.lbl_artikal.Text = "---";
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.LightGray;
            this.label5.Location = new Point(3, 185);
            this.label5.Name = "label5";
            this.label5.Size = new Size(96, 29);
            this.label5.TabIndex = 7;
            this.label5.Text = "Odvojena količina:";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_zaOdvajanje
            // 
            this.lbl_zaOdvajanje.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lbl_zaOdvajanje.AutoSize = true;
            this.lbl_zaOdvajanje.BackColor = Color.WhiteSmoke;
            this.lbl_zaOdvajanje.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.lbl_zaOdvajanje.Location = new Point(105, 156);
            this.lbl_zaOdvajanje.Name = "lbl_zaOdvajanje";
            this.lbl_zaOdvajanje.Size = new Size(322, 29);
            this.lbl_zaOdvajanje.TabIndex = 8;
            this.lbl_zaOdvajanje.Text = "---";
            // 
            // lbl_odvojeno
            // 
            this.lbl_odvojeno.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lbl_odvojeno.AutoSize = true;
            this.lbl_odvojeno.BackColor = Color.LightGray;
            this.lbl_odvojeno.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.lbl_odvojeno.Location = new Point(105, 185);
            this.lbl_odvojeno.Name = "lbl_odvojeno";
            this.lbl_odvojeno.Size = new Size(322, 29);
            this.lbl_odvojeno.TabIndex = 6;
            this.lbl_odvojeno.Text = "---";
            // 
            // btn_odustani
            // 
            this.btn_odustani.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_odustani.DialogResult = DialogResult.Cancel;
            this.btn_odustani.Location = new Point(12, 348);
            this.btn_odustani.Name = "btn_odustani";
            this.btn_odustani.Size = new Size(75, 23);
            this.btn_odustani.TabIndex = 2;
            this.btn_odustani.Text = "Odustani";
            this.btn_odustani.UseVisualStyleBackColor = true;
            this.btn_odustani.MouseUp += new MouseEventHandler(this.btn_odustani_MouseUp);
            // 
            // btn_gotovo
            // 
            this.btn_gotovo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_gotovo.DialogResult = DialogResult.OK;
            this.btn_gotovo.Location = new Point(368, 348);
            this.btn_gotovo.Name = "btn_gotovo";
            this.btn_gotovo.Size = new Size(75, 23);
            this.btn_gotovo.TabIndex = 1;
            this.btn_gotovo.Text = "Potvrdi";
            this.btn_gotovo.UseVisualStyleBackColor = true;
            this.btn_gotovo.MouseUp += new MouseEventHandler(this.btn_gotovo_MouseUp);
            // 
            // DirektnoOdvajanjeDijalog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(454, 383);
            this.Controls.Add(this.btn_gotovo);
            this.Controls.Add(this.btn_odustani);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(470, 350);
            this.Name = "DirektnoOdvajanjeDijalog";
            this.Text = "DirektnoOdvajanjeDijalog";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
