/*
 * Converts each loaded row into a ProdutoAcabado with product code, description and summed weight.
 * getLista only reads the rows already held by this clsBanco subclass through the connection set
 * in the constructor.
 */
using clsBanco;
using System;
using System.Collections.Generic;
using System.Data;


namespace CalraVel
{
    public class ProdutoAcabadoDao : clsBanco.clsBanco
    {



        public ProdutoAcabadoDao(IDbConnection aConnection, ConnectionManager.TiposDeBanco aTipoBanco) : base(aTipoBanco)
        {
            this.ActiveConnection = aConnection;
        }

        internal List<ProdutoAcabado> getLista()
        {
            List<ProdutoAcabado> lista = new List<ProdutoAcabado>();

            for (int i = 0; i < this.RecordCount; i++)
            {
                ProdutoAcabado item = new ProdutoAcabado();

                item.Codigo = Convert.ToString(this.FieldsP("codproduto", i, ""));
                // ExprSomaPeso is read twice: once formatted with the pStrMasc mask for display
                // and once as a double.
                item.PesoFmt = this.FieldsP("ExprSomaPeso", i, "", modDeclara.pStrMasc);
                item.Peso =   Convert.ToDouble(this.FieldsP("ExprSomaPeso", i, 0));
                item.Descricao = Convert.ToString(this.FieldsP("ExprDescricao", i, ""));

                lista.Add(item);
            }

            return lista;
        }
    }
}
