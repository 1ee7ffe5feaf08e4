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

        /// <summary>
        /// Which side of a weighing a tare belongs to; also the index of modDeclara.Taras and the
        /// stored status of taras_da_pesagem.
        /// </summary>
        public enum Status { entrada = 0, saida = 1 }
    }
}
