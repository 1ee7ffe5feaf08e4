/*
 * Firestore-mapped company document whose field names are the property names; NOME_COLECAO names
 * its collection.
 */
using Google.Cloud.Firestore;


namespace CalraVel.Modelo
{
    [FirestoreData]
    class Empresa
    {
        [FirestoreProperty]
        public string empresa_id { get; set; }
        [FirestoreProperty]
        public string nome { get; set; }

        internal const string NOME_COLECAO = "empresas";
    }
}
