/*
 * Firestore-mapped partner with the explicit field names parceiro_id, nome and email, nested in
 * Requisicao; NOME_COLECAO names its own collection.
 */
using Google.Cloud.Firestore;


namespace CalraVel.Modelo
{
    [FirestoreData]
    class Parceiro 
    {
        [FirestoreProperty("parceiro_id")]
        public string ParceiroId { get; set; }
        [FirestoreProperty("nome")]
        public string Nome { get; set; }
        [FirestoreProperty("email")]
        public string Email { get; set; }
        internal const string NOME_COLECAO = "parceiros";
    }
}
