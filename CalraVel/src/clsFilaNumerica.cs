using System;
using Microsoft.VisualBasic;

namespace CalraVel
{
	/// <summary>
	/// Circular queue of doubles; the backing array has lLngMax + 1 slots and lLngInicio/lLngFim
	/// wrap to zero after index lLngMax.
	/// </summary>
	internal class clsFilaNumerica
	{
		private double[] lDblFila;
		private int lLngCount;
		private int lLngInicio;
		private int lLngFim;
		private int lLngMax;
		public int TamanhoInicial
		{
			set
			{
				if (value > lLngCount && value > lLngMax)
				{
					Array.Resize(ref lDblFila, value + 1);
					if (lLngCount == 0)
					{
						lLngMax = value;
						lLngInicio = 0;
						lLngFim = 0;
					}
				}
			}
		}
		public object Item(short index)
		{
			return lDblFila[index];
		}
		public int Count
		{
			get
			{
				return lLngCount;
			}
		}
		public bool TemNumero
		{
			get
			{
				return lLngCount > 0;
			}
		}
		public void Add(double aDblNumero)
		{
			// When the ring is full the items are laid out in order from index zero, the array grows
			// and the value goes at index lLngCount.
			if (lLngCount >= lLngMax)
			{
				double[] lDblOrdem = new double[lLngCount];
				for (int i = 0; i < lLngCount; i++)
				{
					lDblOrdem[i] = lDblFila[(lLngInicio + i) % (lLngMax + 1)];
				}
				Array.Resize(ref lDblFila, lLngCount + 2);
				Array.Copy(lDblOrdem, lDblFila, lLngCount);
				lDblFila[lLngCount] = aDblNumero;
				lLngInicio = 0;
				lLngFim = lLngCount + 1;
				lLngMax = lLngCount + 1;
			}
			else
			{
				lDblFila[lLngFim] = aDblNumero;
				lLngFim += 1;
				if (lLngFim > lLngMax)
				{
					lLngFim = 0;
				}
			}
			lLngCount++;
		}
		public double Remove()
		{
			double result = 0;
			if (!TemNumero)
			{
				Information.Err().Raise(513, "FilaNumerica", "A fila está vazia");
			}
			if (lLngInicio != lLngFim)
			{
				result = lDblFila[lLngInicio];
				lLngInicio += 1;
				if (lLngInicio > lLngMax)
				{
					lLngInicio = 0;
				}
				lLngCount--;
			}
			else
			{
				// Head met tail with items still counted: continue from the slot at lLngMax, then
				// widen lLngMax to cover the appended slots and read again.
				lLngInicio = lLngMax;
				lLngFim = 0;
				lLngMax += lLngCount - 1;
				result = Remove();
			}
			return result;
		}
		public void Clear()
		{
			lLngCount = 0;
			lLngInicio = 0;
			lLngFim = 0;
		}
		public clsFilaNumerica()
		{
			// Six slots to start, indexes 0 to 5.
			lLngMax = 5;
			lDblFila = new double[lLngMax + 1];
		}
	}
}
