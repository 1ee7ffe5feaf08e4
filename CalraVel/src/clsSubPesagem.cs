/*
 * Collects sub-weighings in a list and exposes each one's set number, weight, tare, product and
 * date by position, while keeping a running weight total. The index getters all share the list
 * order, so sorting changes which entry each index returns.
 */
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System;
using CalraVel.Modelo;
namespace CalraVel
{
	internal class clsSubPesagem
	{
		/// <summary>SubPesagens.procstatus of a damaged (discarded) piece, left out of the ticket.</summary>
		public enum MyProcStatus
		{
			danifica = CalraVel.Constantes.PesagemStatus.Refilo
		}

		private double lDblPesoTotal;
		private List<SubPesagem> listaDeSubpesagens;

		public void Add(int numConjunto, double peso, double tara, string codProduto, string nomeProduto, DateTime data)
		{
            listaDeSubpesagens.Add(new SubPesagem { NumConjunto = numConjunto, Peso = peso, Tara = tara, CodProduto = codProduto, NomeProduto = nomeProduto, Data = data });
            // The total is kept incrementally here rather than summed on read, and Clear resets it
            // together with the list.
            lDblPesoTotal += peso;
		}

		public void Add(SubPesagem subPesagem)
		{
			listaDeSubpesagens.Add(subPesagem);
		}

		public int Conjunto(int aIntIndex)
		{
			// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException, as in each
			// accessor below.
			return listaDeSubpesagens[aIntIndex].NumConjunto;
		}

		public double Peso(int aIntIndex)
		{
			return listaDeSubpesagens[aIntIndex].Peso;
		}

		public double Tara(int aIntIndex)
		{
			return listaDeSubpesagens[aIntIndex].Tara;
		}

		public double PesoTotal => lDblPesoTotal;

		public string CodProduto(short aIntIndex)
		{
			return listaDeSubpesagens[aIntIndex].CodProduto;
		}

		public string Produto(int aIntIndex)
		{
			return listaDeSubpesagens[aIntIndex].NomeProduto;
		}

		public DateTime Data(int aIntIndex)
		{
			return listaDeSubpesagens[aIntIndex].Data;
		}

		public int Count => listaDeSubpesagens.Count;

		public void Clear()
		{
			lDblPesoTotal = 0;
			listaDeSubpesagens.Clear();
		}

		public clsSubPesagem()
		{
            listaDeSubpesagens = new List<Modelo.SubPesagem>();
		}

		public void OrdenarPorProduto()
		{
			// Sort with no comparer relies on SubPesagem's own default comparison, so that type
			// defines the resulting order.
			listaDeSubpesagens.Sort();
		}
	}
}
