/*
 * Plain data holder for a number, an informed weight and informed net weight, Pedido and Cnpj,
 * with no logic.
 */
namespace CalraVel.Modelo
{
    public class NotaFiscal
    {
        public string NumeroNf { get; set; }
        public double PesoInformado { get; set; }
        public double LiquidoInformado { get; set; }
        public string Pedido { get; set; }
        public string Cnpj { get; set; }
    }
}
