using System.Collections.Generic;

namespace CalraVel
{
    /// <summary>
    /// The entries of a combo (text, type code, configuration) in combo order. Posicao turns a
    /// stored type code back into the combo index.
    /// </summary>
    internal class ListaOrganizadorDeIndices : List<OrganizadorDeIndices>
    {
        /// <summary>Index of the entry with this type code; 0 (the first entry) when none has it.</summary>
        public int Posicao(int tipo)
        {
            int posicao = FindIndex(o => o.Tipo == tipo);
            return posicao < 0 ? 0 : posicao;
        }
    }
}
