/*
 * Turns the rows already loaded into this clsBanco subclass into EventoRel items, one per row in
 * RecordCount order. getLista runs no query, so a result set must have been opened on the
 * constructor's connection first.
 */
using clsBanco;
using System;
using System.Collections.Generic;
using System.Data;

namespace CalraVel
{
    class EventosRelDao : clsBanco.clsBanco
    {

        public EventosRelDao(IDbConnection aConnection, ConnectionManager.TiposDeBanco aTipoBanco) : base(aTipoBanco)
        {
            this.ActiveConnection = aConnection;
        }

        public List<EventoRel> getLista()
        {
            List<EventoRel> lista = new List<EventoRel>();

            string formato = modDeclara.FORMATO_DATA_HORA_CURTA;

            for (int i = 0; i < this.RecordCount; i++)
            {
                EventoRel item = new EventoRel();

                // The date is read with the short date-time format, so DataFmt receives display
                // text.
                item.DataFmt = this.FieldsP("data", i, "", formato);
                item.CodUsuario = Convert.ToString(this.FieldsP("codusuario", i, ""));
                item.Usuario = Convert.ToString(this.FieldsP("usuario", i, ""));
                item.Evento = Convert.ToString(this.FieldsP("acao", i, ""));
                item.Justificativa = Convert.ToString(this.FieldsP("justificativa", i, ""));

                lista.Add(item);
            }

            return lista;
        }
    }

}
