using System;
using System.Windows.Forms;
using SELVAROData.Prijem;
using UIControls.Dialogs;

namespace Example
{
    /// <summary>
    /// Prikazuje dijalog imenovan prvim argumentom i ispisuje DialogResult:
    /// info PORUKA NASLOV | dane PORUKA NASLOV | odvajanje KUPAC ARTIKAL KOLICINA ODVOJENO
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            DialogResult result = DialogResult.None;
            switch (args[0])
            {
                case "info":
                    result = InfoDijalog.Show(args[1], args[2]);
                    break;
                case "dane":
                    result = DaNeDijalog.Show(args[1], args[2]);
                    break;
                case "odvajanje":
                    DirektnoOdvajanjeModel model = new DirektnoOdvajanjeModel { imeKupca = args[1], artikal = args[2], kolicina = decimal.Parse(args[3]) };
                    result = new DirektnoOdvajanjeDijalog(model, decimal.Parse(args[4])).ShowDialog();
                    break;
            }
            Console.WriteLine(result);
        }
    }
}
