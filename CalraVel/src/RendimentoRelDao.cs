/*
 * Builds one RendimentoRel per loaded row, all as display text: the plate, two weights in the
 * pStrMasc mask, two dates and the rendimento_p value. getLista reads existing rows and opens no
 * query.
 */
using clsBanco;
using System;
using System.Collections.Generic;
using System.Data;


namespace CalraVel
{
    class RendimentoRelDao : clsBanco.clsBanco
    {



        public RendimentoRelDao(IDbConnection aConnection, ConnectionManager.TiposDeBanco aTipoBanco) : base(aTipoBanco)
        {
            this.ActiveConnection = aConnection;
        }

        internal List<RendimentoRel> getLista()
        {
            List<RendimentoRel> lista = new List<RendimentoRel>();

            for (int i = 0; i < this.RecordCount; i++)
            {
                RendimentoRel item = new RendimentoRel();

                item.Placa = Convert.ToString(this.FieldsP("placa", i, ""));
                item.Peso1Fmt = this.FieldsP("peso1", i, "", modDeclara.pStrMasc);
                item.Peso2Fmt = this.FieldsP("peso2", i, "", modDeclara.pStrMasc);
                // Dates use a fixed month/day/two-digit-year pattern rather than the program's
                // FORMATO_DATA_HORA_CURTA.
                item.Data1Fmt = this.FieldsP("data1", i, "", "MM/dd/yy");
                item.Data2Fmt = this.FieldsP("data2", i, "", "MM/dd/yy");
                // rendimento_p feeds both fields: raw text in RendimentoPercentualFmt and masked
                // text in RendimentoKgFmt.
                item.RendimentoPercentualFmt = Convert.ToString(this.FieldsP("rendimento_p", i, ""));
                item.RendimentoKgFmt = this.FieldsP("rendimento_p", i, "", modDeclara.pStrMasc);

                lista.Add(item);
               
            }

            return lista;
        }
    }
}
