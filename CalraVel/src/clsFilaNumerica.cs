/*
 * Holds doubles in a first-in, first-out queue stored as a circular array. Add writes at lLngFim
 * and Remove reads at lLngInicio, and each wraps to zero after passing lLngMax, while lLngCount
 * tracks how many items are held. The constructor creates lLngMax + 1 slots. When the count
 * reaches lLngMax, Redimensiona copies the items into a larger array in queue order.
 */
using System;
using Microsoft.VisualBasic;

namespace CalraVel
{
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
				// The array only grows: a value is ignored unless it exceeds both the count and
				// the current max. Head and tail reset only when the queue is empty, because
				// Resize keeps existing slots where they are.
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
			// When the ring is full the items are first laid out in order from index zero in an
			// array grown to lLngCount + 2 slots; the value goes at the write position.
			if (lLngCount >= lLngMax)
			{
				Redimensiona(lLngCount + 1);
			}
			lDblFila[lLngFim] = aDblNumero;
			lLngFim += 1;
			if (lLngFim > lLngMax)
			{
				lLngFim = 0;
			}
			lLngCount++;
		}
		private void Redimensiona(int aLngMax)
		{
			double[] lDblNova = new double[aLngMax + 1];
			for (int i = 0; i < lLngCount; i++)
			{
				// Reads from the head forward, wrapping modulo lLngMax + 1, so items come out in
				// queue order: with max 5, head 4 and count 3, slots 4, 5, 0 are copied to 0, 1,
				// 2.
				lDblNova[i] = lDblFila[(lLngInicio + i) % (lLngMax + 1)];
			}
			lDblFila = lDblNova;
			lLngInicio = 0;
			lLngFim = lLngCount;
			lLngMax = aLngMax;
		}
		public double Remove()
		{
			double result = 0;
			if (!TemNumero)
			{
				// Raising the error stops the method, so the read below is not reached on an empty
				// queue.
				Information.Err().Raise(513, "FilaNumerica", "A fila está vazia");
			}
			result = lDblFila[lLngInicio];
			lLngInicio += 1;
			if (lLngInicio > lLngMax)
			{
				lLngInicio = 0;
			}
			lLngCount--;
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
			lLngMax = 5;
			lDblFila = new double[lLngMax + 1];
		}
	}
}
