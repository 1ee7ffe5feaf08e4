/*
 * Maps each loaded row to a Tira with its espessura, largura and ExprSomaPeso values, reading rows
 * already in this clsBanco subclass without running a query.
 */
using clsBanco;
using System;
using System.Collections.Generic;
using System.Data;


namespace CalraVel
{
    class TiraDao : clsBanco.clsBanco
    {



        public TiraDao(IDbConnection aConnection, ConnectionManager.TiposDeBanco aTipoBanco) : base(aTipoBanco)
        {
            this.ActiveConnection = aConnection;
        }

        public List<Tira> getLista()
        {
            List<Tira> lista = new List<Tira>();

            for (int i = 0; i < this.RecordCount; i++)
            {
                Tira item = new Tira();

                // espessura and largura are formatted with one decimal place, while the weight
                // follows pStrMasc.
                item.EspessuraFmt = this.FieldsP("espessura", i, "", "0.0");
                item.LarguraFmt= this.FieldsP("largura", i, "", "0.0");
                item.PesoFmt = this.FieldsP("ExprSomaPeso", i, "", modDeclara.pStrMasc);
                item.Peso = Convert.ToDouble(this.FieldsP("ExprSomaPeso", i, 0));

                lista.Add(item);
            }

            return lista;
        }
    }
}
