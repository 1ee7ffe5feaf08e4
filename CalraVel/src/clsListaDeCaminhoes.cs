/*
 * Keeps an array of Caminhao objects with a separate short counter, and fills it with a built-in
 * catalogue of 36 truck configurations. MontarLista first resets the counter. It then builds each
 * truck the same way: create a Caminhao, set its Codigo and Tipo, add axle sets looked up by
 * TipoEixo in the caller's clsListaDeConjutosDeEixos, attach a normal and an over picture from the
 * project resources, and append it through AddCaminhao. Readers walk positions 0 to Count - 1 with
 * the Caminhao(int) accessor. The constructor has to run before any add, because AddCaminhao reads
 * the upper bound of the array that the constructor allocates.
 */
namespace CalraVel
{
    /// <summary>
    /// Position in this list is insertion order. After MontarLista that is not Codigo order,
    /// because the truck with Codigo 36 is appended between Codigo 24 and Codigo 25.
    /// </summary>
    internal class clsListaDeCaminhoes
    {
        /// <summary>
        /// Backing store for the trucks. Its length can be larger than lIntCount, because Clear
        /// never shrinks it. Slots at or beyond lIntCount may still hold trucks from an earlier
        /// fill until they are overwritten.
        /// </summary>
        private Caminhao[] lClsCaminhao;
        /// <summary>
        /// Number of trucks added since construction or the last Clear. AddCaminhao writes the next
        /// truck at this index and then increments it, so slots 0 to lIntCount - 1 are the live
        /// entries.
        /// </summary>
        private short lIntCount;

        /// <summary>
        /// Appends one truck at the index given by the counter, growing the array by one slot when
        /// it has no free slot left. The array never grows by more than one slot per call, so on a
        /// fresh list its length tracks the count exactly.
        /// </summary>
        public void AddCaminhao(Caminhao aClsCaminhao)
        {
            // The resize runs whenever the upper bound is not greater than the count. Trace from a
            // fresh list: length 1, count 0, and 0 > 0 is false, so the array is resized to length
            // 1 (no real growth) and slot 0 is filled. On the next add, 0 > 1 is false, so the
            // array grows to length 2 and slot 1 is filled. After a Clear on a 36-slot array, 35 >
            // 0 holds and slot 0 is overwritten with no resize.
            if (!(lClsCaminhao.GetUpperBound(0) > (lIntCount)))
            {
                // Array.Resize copies the existing references into an array of length count + 1,
                // so the write below lands inside bounds. This branch only runs when the length is
                // at most count + 1, so the resize never shrinks the array.
                System.Array.Resize(ref lClsCaminhao, lIntCount + 1);
            }

            // The argument is stored as given; a null argument is stored and counted like any
            // truck.
            lClsCaminhao[lIntCount] = aClsCaminhao;
            // short + 1 is computed as int, and Convert.ToInt16 throws OverflowException once the
            // result would pass 32767. The counter therefore cannot wrap around to a negative
            // value.
            lIntCount = System.Convert.ToInt16(lIntCount + 1);
        }

        /// <summary>
        /// Reports the counter, not the array length. Right after Clear it is 0 even though the
        /// array still holds earlier references.
        /// </summary>
        public short Count => lIntCount;

        /// <summary>
        /// Returns the truck at a zero-based position by indexing the array directly. The position
        /// is checked only against the array length, which throws IndexOutOfRangeException when
        /// exceeded, not against Count, so callers should stay within 0 to Count - 1. After
        /// MontarLista, position 0 holds Codigo 1, position 24 holds Codigo 36, and position 25
        /// holds Codigo 25.
        /// </summary>
        public Caminhao Caminhao(int aIntIndex)
        {
            return lClsCaminhao[aIntIndex];
        }

        /// <summary>
        /// Allocates a one-slot array so that the first AddCaminhao call has an array to call
        /// GetUpperBound(0) on. Without it the field would be null and that first call would fail.
        /// </summary>
        private void Class_Initialize_Renamed()
        {
            lClsCaminhao = new Caminhao[1];
        }

        /// <summary>
        /// Runs the initializer, so every instance starts with a one-slot array and a count of 0.
        /// </summary>
        public clsListaDeCaminhoes()
        {
            Class_Initialize_Renamed();
        }

        /// <summary>
        /// Resets only the counter. The array keeps its length and its references, and later adds
        /// overwrite slots from 0 upward.
        /// </summary>
        public void Clear()
        {
            lIntCount = 0;
        }

        /// <summary>
        /// Rebuilds the list as a fixed catalogue of 36 trucks, and every axle set comes from
        /// aClsListaDeConjuntosDeEixos by TipoEixo. Codigo values cover 1 to 36, but list positions
        /// do not follow them: Codigo 1 to 24 sit at positions 0 to 23, Codigo 36 sits at position
        /// 24, and Codigo 25 to 35 sit at positions 25 to 35. Fifteen trucks get CaminhaoComum and
        /// twenty-one get CaminhaoTrator. Each picture resource name carries the truck's own
        /// two-digit Codigo.
        /// </summary>
        public void MontarLista(clsListaDeConjutosDeEixos aClsListaDeConjuntosDeEixos)
        {
            // This local has the same name as the array field and hides it. Inside this method
            // lClsCaminhao means the truck being built, while AddCaminhao still writes into the
            // field.
            Caminhao lClsCaminhao = null;

            // Clearing first makes a repeated call replace the catalogue instead of appending a
            // second copy, so Count ends at 36 after every call.
            Clear();
            // Every block below follows the same order: create a new Caminhao, set Codigo and
            // Tipo, add the axle sets in the listed sequence, set both pictures, then append. A
            // new object is created for every block, so no two list entries share a Caminhao.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 1;
            // Tipo is written with the full CalraVel.Caminhao path because, inside this class, the
            // simple name Caminhao also names the Caminhao(int) accessor method.
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            // Codigo 1 is the only truck whose second set is also Isolado2Pneus. Every other truck
            // except Codigo 9 and Codigo 35 starts with Isolado2Pneus and follows it with a
            // different type.
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));

            // Both pictures are assigned as a pair for every truck. Their resource numbers follow
            // Codigo, not list position, which matters for Codigo 25 to 36.
            lClsCaminhao.NormalPicture = Properties.Resources._01n;
            lClsCaminhao.OverPicture = Properties.Resources._01o;
            // On a fresh list, this first append resizes the one-slot array to length 1 and fills
            // slot 0. On a rebuilt list it simply overwrites slot 0.
            AddCaminhao(lClsCaminhao);

            // Codigo 2 to 6 are all CaminhaoComum with two sets. They share the front
            // Isolado2Pneus and differ only in their second set, which is a different TipoEixo for
            // each of the five.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 2;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._02n;
            lClsCaminhao.OverPicture = Properties.Resources._02o;
            AddCaminhao(lClsCaminhao);

            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 3;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._03n;
            lClsCaminhao.OverPicture = Properties.Resources._03o;
            AddCaminhao(lClsCaminhao);

            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 4;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            // DuploNaoTandem is used only here, by Codigo 4.
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploNaoTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._04n;
            lClsCaminhao.OverPicture = Properties.Resources._04o;
            AddCaminhao(lClsCaminhao);

            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 5;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            // DuploEspecial2x4 is used only by Codigo 5, and the DuploEspecial2x4_Abaixo120 type
            // only by Codigo 6 below.
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploEspecial2x4));

            lClsCaminhao.NormalPicture = Properties.Resources._05n;
            lClsCaminhao.OverPicture = Properties.Resources._05o;
            AddCaminhao(lClsCaminhao);

            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 6;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploEspecial2x4_Abaixo120));

            lClsCaminhao.NormalPicture = Properties.Resources._06n;
            lClsCaminhao.OverPicture = Properties.Resources._06o;
            AddCaminhao(lClsCaminhao);

            // Codigo 7 is the first CaminhaoTrator in the catalogue. It repeats Codigo 2's two
            // sets and adds a second Isolado4Pneus.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 7;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._07n;
            lClsCaminhao.OverPicture = Properties.Resources._07o;
            AddCaminhao(lClsCaminhao);

            // Codigo 8 is the first truck to take a TriploTandem set, directly after its front
            // set.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 8;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.TriploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._08n;
            lClsCaminhao.OverPicture = Properties.Resources._08o;
            AddCaminhao(lClsCaminhao);

            // Codigo 9 is one of only two trucks that start with DuploDirecional instead of
            // Isolado2Pneus; the other is Codigo 35.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 9;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploDirecional));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._09n;
            lClsCaminhao.OverPicture = Properties.Resources._09o;
            AddCaminhao(lClsCaminhao);

            // Codigo 10 places Isolado4Pneus before DuploTandem. Codigo 12 uses the same three
            // types with those two swapped, and both are CaminhaoTrator.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 10;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._10n;
            lClsCaminhao.OverPicture = Properties.Resources._10o;
            AddCaminhao(lClsCaminhao);

            // Codigo 11 and Codigo 13 receive the same four sets, Isolado2Pneus followed by three
            // Isolado4Pneus. They differ only in Tipo (trator here, comum there), Codigo and
            // pictures.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 11;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._11n;
            lClsCaminhao.OverPicture = Properties.Resources._11o;
            AddCaminhao(lClsCaminhao);

            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 12;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._12n;
            lClsCaminhao.OverPicture = Properties.Resources._12o;
            AddCaminhao(lClsCaminhao);

            // Counterpart of Codigo 11 with Tipo CaminhaoComum. It ends up at position 12.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 13;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._13n;
            lClsCaminhao.OverPicture = Properties.Resources._13o;
            AddCaminhao(lClsCaminhao);

            // Codigo 14 matches Codigo 7 up to the third set, where TriploTandem takes the place
            // of the second Isolado4Pneus.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 14;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.TriploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._14n;
            lClsCaminhao.OverPicture = Properties.Resources._14o;
            AddCaminhao(lClsCaminhao);

            // Codigo 15 is a trator with two DuploTandem sets after the front set.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 15;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._15n;
            lClsCaminhao.OverPicture = Properties.Resources._15o;
            AddCaminhao(lClsCaminhao);

            // Codigo 16 carries five sets: the front Isolado2Pneus plus four Isolado4Pneus.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 16;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._16n;
            lClsCaminhao.OverPicture = Properties.Resources._16o;
            AddCaminhao(lClsCaminhao);

            // Codigo 17 and Codigo 19 share the sequence Isolado2Pneus, Isolado4Pneus,
            // Isolado4Pneus, DuploTandem. Codigo 17 is trator and Codigo 19 is comum.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 17;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._17n;
            lClsCaminhao.OverPicture = Properties.Resources._17o;
            AddCaminhao(lClsCaminhao);

            // Codigo 18 and Codigo 20 likewise share Isolado2Pneus, DuploTandem, Isolado4Pneus,
            // Isolado4Pneus, with Tipo trator and comum respectively.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 18;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._18n;
            lClsCaminhao.OverPicture = Properties.Resources._18o;
            AddCaminhao(lClsCaminhao);

            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 19;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._19n;
            lClsCaminhao.OverPicture = Properties.Resources._19o;
            AddCaminhao(lClsCaminhao);

            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 20;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._20n;
            lClsCaminhao.OverPicture = Properties.Resources._20o;
            AddCaminhao(lClsCaminhao);

            // Codigo 21 follows DuploTandem with TriploTandem.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 21;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.TriploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._21n;
            lClsCaminhao.OverPicture = Properties.Resources._21o;
            AddCaminhao(lClsCaminhao);

            // Codigo 22 and Codigo 24 share the sequence Isolado2Pneus, DuploTandem,
            // Isolado4Pneus, DuploTandem, as trator and comum respectively.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 22;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._22n;
            lClsCaminhao.OverPicture = Properties.Resources._22o;
            AddCaminhao(lClsCaminhao);

            // Codigo 23 follows DuploTandem with three Isolado4Pneus. Codigo 27 takes the same
            // sequence with one more Isolado4Pneus, as comum.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 23;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._23n;
            lClsCaminhao.OverPicture = Properties.Resources._23o;
            AddCaminhao(lClsCaminhao);

            // Codigo 24 is the last truck whose position equals Codigo - 1, here position 23.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 24;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._24n;
            lClsCaminhao.OverPicture = Properties.Resources._24o;
            AddCaminhao(lClsCaminhao);

            // Codigo 36 is appended here, between 24 and 25, so it takes position 24. Every truck
            // from Codigo 25 onward then sits at the position equal to its Codigo instead of
            // Codigo - 1; for example, Codigo 30 is at position 30. Any code that turns a Codigo
            // into a position by subtraction has to allow for this.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 36;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.TriploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._36n;
            lClsCaminhao.OverPicture = Properties.Resources._36o;
            AddCaminhao(lClsCaminhao);

            // Codigo 25 and Codigo 26 both take three DuploTandem sets after Isolado2Pneus. Codigo
            // 25 is trator and Codigo 26 is comum.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 25;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._25n;
            lClsCaminhao.OverPicture = Properties.Resources._25o;
            AddCaminhao(lClsCaminhao);

            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 26;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._26n;
            lClsCaminhao.OverPicture = Properties.Resources._26o;
            AddCaminhao(lClsCaminhao);

            // Codigo 27 is the comum truck with the most sets, six.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 27;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._27n;
            lClsCaminhao.OverPicture = Properties.Resources._27o;
            AddCaminhao(lClsCaminhao);

            // Codigo 28 mixes DuploTandem, TriploTandem and two Isolado4Pneus after its front set.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 28;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.TriploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._28n;
            lClsCaminhao.OverPicture = Properties.Resources._28o;
            AddCaminhao(lClsCaminhao);

            // Codigo 29 has seven sets: the front set, DuploTandem and five Isolado4Pneus.
            // Together with Codigo 31 it has the most sets in the catalogue.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 29;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._29n;
            lClsCaminhao.OverPicture = Properties.Resources._29o;
            AddCaminhao(lClsCaminhao);

            // Codigo 30 and Codigo 32 are both trator with identical sets, Isolado2Pneus followed
            // by four DuploTandem. Only Codigo and pictures tell them apart.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 30;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._30n;
            lClsCaminhao.OverPicture = Properties.Resources._30o;
            AddCaminhao(lClsCaminhao);

            // Codigo 31 also has seven sets, with DuploTandem in the second and fifth places and
            // Isolado4Pneus in the rest after the front set.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 31;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado4Pneus));

            lClsCaminhao.NormalPicture = Properties.Resources._31n;
            lClsCaminhao.OverPicture = Properties.Resources._31o;
            AddCaminhao(lClsCaminhao);

            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 32;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._32n;
            lClsCaminhao.OverPicture = Properties.Resources._32o;
            AddCaminhao(lClsCaminhao);

            // Codigo 33 is the only comum truck with two TriploTandem sets.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 33;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoComum;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.TriploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.TriploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._33n;
            lClsCaminhao.OverPicture = Properties.Resources._33o;
            AddCaminhao(lClsCaminhao);

            // Codigo 34 is a trator whose front set is followed directly by two TriploTandem sets.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 34;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.Isolado2Pneus));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.TriploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.TriploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._34n;
            lClsCaminhao.OverPicture = Properties.Resources._34o;
            AddCaminhao(lClsCaminhao);

            // Codigo 35 is the second truck that starts with DuploDirecional, and it is a trator.
            // It is appended last, at position 35, which is the final valid index while Count is
            // 36.
            lClsCaminhao = new Caminhao();
            lClsCaminhao.Codigo = 35;
            lClsCaminhao.Tipo = CalraVel.Caminhao.TipoCaminhao.CaminhaoTrator;
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploDirecional));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.DuploTandem));
            lClsCaminhao.AdicionarConjunto(aClsListaDeConjuntosDeEixos.ConjuntoEixo(clsListaDeConjutosDeEixos.TipoEixo.TriploTandem));

            lClsCaminhao.NormalPicture = Properties.Resources._35n;
            lClsCaminhao.OverPicture = Properties.Resources._35o;
            // This final append brings Count to 36. On a fresh list the array has grown one slot
            // per add and now has length 36.
            AddCaminhao(lClsCaminhao);
        }
    }
}
