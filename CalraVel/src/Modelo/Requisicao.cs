/*
 * Firestore-mapped request document whose collection NOME_COLECAO names. It holds the softkey ids,
 * license type, workstation and program version, with the Empresa, Maquina, Usuario and Parceiro
 * objects nested as maps under their own field names.
 */
using Google.Cloud.Firestore;

namespace CalraVel.Modelo
{
    [FirestoreData]
    class Requisicao
    {
        [FirestoreProperty("softkey_id")]
        public string SoftkeyId { get; set; }
        [FirestoreProperty("req_softkey_id")]
        public string ReqSoftkeyId { get; set; }
        [FirestoreProperty("tipo_licenca")]
        public string TipoLicenca { get; set; }
        [FirestoreProperty("empresa")]
        public Empresa Empresa { get; set; }
        [FirestoreProperty("maquina")]
        public Maquina Maquina { get; internal set; }
        [FirestoreProperty("usuario")]
        public Usuario Usuario { get; internal set; }
        [FirestoreProperty("parceiro")]
        public Parceiro Parceiro { get; internal set; }
        [FirestoreProperty("estacao_de_trabalho")]
        public string EstacaoDeTrabalho { get; internal set; }
        /// <summary>
        /// ServerTimestamp makes Firestore store the server's time in this field when the document
        /// is written.
        /// </summary>
        [FirestoreProperty("data_requisicao"), ServerTimestamp]
        public Timestamp DataRequisicao { get; internal set; }
        [FirestoreProperty("versao_calravel")]
        public string VersaoCalraVel { get; internal set; }

        internal const string NOME_COLECAO = "req_softkey";
    }
}
