/*
 * Holds invoice records in a list and offers a shorthand Add that builds a NotaFiscal from its
 * fields. Two properties sum the declared gross and net weights over every entry.
 */
using CalraVel.Modelo;
using System.Collections.Generic;
namespace CalraVel
{
	internal class clsNotasFiscais : List<NotaFiscal>
	{
        public void Add(string numeroNf, double pesoInformado, double liqInformado, string pedido, string cnpj)
        {
            base.Add(new NotaFiscal { NumeroNf = numeroNf, PesoInformado = pesoInformado, LiquidoInformado = liqInformado, Pedido = pedido, Cnpj = cnpj });
        }
        public double PesoInformadoTotal { 
            get
            {
                // The total is recomputed on each read by walking the list, so an empty list
                // yields 0.
                double retorno = 0;
                foreach (NotaFiscal nota in this)
                {
                    retorno += nota.PesoInformado;
                }
                return retorno;
            }
        }

        public double LiqInformadoTotal
        {
            get
            {
                double retorno = 0;
                foreach (NotaFiscal nota in this)
                {
                    retorno += nota.LiquidoInformado;
                }
                return retorno;
            }
        }
    }
}
