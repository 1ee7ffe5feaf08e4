/*
 * One partial weighing: date, weight, product, set number and tare. Sorting goes by NomeProduto
 * with nulls first, while IEquatable equality compares NumConjunto only, so two entries of the
 * same set are equal whatever their product or weight.
 */
using System;

namespace CalraVel.Modelo
{
    class SubPesagem: IEquatable<SubPesagem>, IComparable<SubPesagem>
    {
        public DateTime Data { get; set; }
        public double Peso { get; set; }
        public string CodProduto { get; set; }
        public string NomeProduto { get; set; }
        public int NumConjunto { get; set; }
        public double Tara { get; internal set; }

        public int CompareTo(SubPesagem other)
        {
            if (NomeProduto == null && other.NomeProduto == null) return 0;
            else if (NomeProduto == null) return -1;
            else if (other.NomeProduto == null) return 1;
            else return NomeProduto.CompareTo(other.NomeProduto);
        }

        public bool Equals(SubPesagem other)
        {
            if (other == null) return false;
            else return NumConjunto.Equals(other.NumConjunto);
        }
    }
}
