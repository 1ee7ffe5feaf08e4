/*
 * Firestore-mapped user with usuario_id, nome and email fields. Verificado and Senha have no
 * FirestoreProperty, so the Firestore mapping neither stores nor reads them.
 */
using Google.Cloud.Firestore;

namespace CalraVel.Modelo
{
    [FirestoreData]
    class Usuario
    {
        [FirestoreProperty("usuario_id")]
        public string UsuarioId { get; internal set; }
        [FirestoreProperty("nome")]
        public string Nome { get; internal set; }
        [FirestoreProperty("email")]
        public string Email { get; internal set; }
        public bool Verificado { get; internal set; }
        public string Senha { get; internal set; }

        internal const string NOME_COLECAO = "usuarios";
    }
}
