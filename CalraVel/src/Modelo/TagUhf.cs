/*
 * One tag read: raw id, antenna, read time, and a decoded id that only the assembly can set.
 */
using System;

namespace CalraVel.Modelo
{
    class TagUhf
    {
        public string id { get; set; }
        public int antena { get; set; }
        public DateTime dataLeitura { get; set; }
        public string idDecodificado { get; internal set; }
    }
}
