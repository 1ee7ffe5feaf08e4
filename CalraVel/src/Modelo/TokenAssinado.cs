/*
 * Firestore map of two strings, payload and assinatura, nested in Softkey under token_assinado.
 */
using Google.Cloud.Firestore;


namespace CalraVel.Modelo
{
    [FirestoreData]
    class TokenAssinado
    {
        [FirestoreProperty("payload")]
        public string Payload { get; set; }
        [FirestoreProperty("assinatura")]
        public string Assinatura { get; set; }
    }
}
