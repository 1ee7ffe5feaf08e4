/*
 * Firestore-mapped machine details nested in Requisicao. Field names match property names, and all
 * properties except maquina_id are set only within the assembly.
 */
using Google.Cloud.Firestore;


namespace CalraVel.Modelo
{
    [FirestoreData]
    class Maquina
    {
        [FirestoreProperty]
        public string maquina_id { get; set; }
        [FirestoreProperty]
        public string memoria { get; internal set; }
        [FirestoreProperty]
        public string sistema_operacional { get; internal set; }
        [FirestoreProperty]
        public string processador { get; internal set; }
    }
}
