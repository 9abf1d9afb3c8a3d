namespace SELVAROData.Prijem
{
    /// <summary>
    /// Primljeni artikal koji ide na direktno odvajanje za kupca
    /// </summary>
    public class DirektnoOdvajanjeModel
    {
        public string imeKupca { get; set; }
        public string artikal { get; set; }
        public decimal kolicina { get; set; }
    }
}
