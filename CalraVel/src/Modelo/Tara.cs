namespace CalraVel.Modelo
{
    /// <summary>
    /// Tare entry holding a code, a name and the tare weight.
    /// </summary>
    class Tara
    {
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public double PesoTara { get; set; }

        /// <summary>Index of modDeclara.Taras and the status stored in taras_da_pesagem.</summary>
        public enum Status
        {
            entrada = 0,
            saida = 1
        }
    }
}
