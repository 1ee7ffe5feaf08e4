/*
 * Firestore-mapped softkey document whose collection NOME_COLECAO names. It shares the
 * req_softkey_id field name with Requisicao, and holds activation, validity and next-validation
 * dates, license type and activation status, with the signed token nested as a TokenAssinado map.
 */
using System;
using Google.Cloud.Firestore;

namespace CalraVel.Modelo
{
    [FirestoreData]
    class Softkey
    {
        [FirestoreProperty("softkey_id")]
        public string SoftkeyId{ get; set; }
        [FirestoreProperty("req_softkey_id")]
        public string ReqSoftkeyId { get; set; }
        [FirestoreProperty("data_ativacao")]
        public DateTime DataAtivacao { get; set; }
        [FirestoreProperty("data_validade")]
        public DateTime DataValidade { get; set; }
        [FirestoreProperty("data_proxima_validacao")]
        public DateTime DataProximaValidacao{ get; set; }
        [FirestoreProperty("token_assinado")]
        public TokenAssinado Token { get; set; }
        [FirestoreProperty("tipo_licenca")]
        public string TipoLicenca { get; set; }
        [FirestoreProperty("status_ativacao")]
        public string StatusAtivacao { get; set; }

        internal const string NOME_COLECAO = "softkeys";
    }
}
