/*
 * Steps through permutations of the element indices, rearranging m_arrayIndeces in place into the
 * next larger order on each call. The first call goes to FirstIndeces, and an empty array signals
 * that the last permutation has been passed.
 */
using System;
using System.Collections;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// This class enumerates the permutations of the given elements
	/// in lexicographic order of their indices
	/// </summary>
	public class AppPermutationOperations : AppCombinationBase 
	{
		public AppPermutationOperations(Array arrayObjects)
			:
			base(arrayObjects, arrayObjects.Length) {}
		
		public AppPermutationOperations(IList listObjects)
			:
			base(listObjects, listObjects.Count) {}

		public AppPermutationOperations(IEnumerator enumeratorObjects)
			:
			base(enumeratorObjects, 1)//dummy count...
		{
			//we need to interate the elements to allocate 
			//everything else...
			m_nKlass = m_nMaxIndex+1;
			m_arrayIndeces = new int[m_nKlass];
			m_arrayIndecesDummy = new int[m_nKlass];
			m_arrayCurrentObj = new object[m_nKlass];
		}

		protected override int[] NextIndeces(bool bReturnDublicate)
		{
			if (!m_bInitialized)
				return FirstIndeces(false);
			
			int nMaxIndex = m_arrayIndeces.Length-1;

			int nJ = m_nKlass;
			int i, j;

			// Finds the rightmost j whose index is smaller than its right neighbour; if there is
			// none, the order is fully descending and nJ keeps m_nKlass.
			for (j = nMaxIndex-1;j >= 0;j--)
			{
				if (m_arrayIndeces[j] < m_arrayIndeces[j+1])
				{
					nJ = j;
					break;
				}
			}
		
			int nL = nMaxIndex;
			// Finds the rightmost index after nJ that is larger than the one at nJ; swapping them
			// and reversing the tail gives the next order, e.g. 0,2,1 becomes 1,2,0 and then
			// 1,0,2.
			for (i = nMaxIndex;i > nJ;i--)
			{
				if (m_arrayIndeces[i] > m_arrayIndeces[nJ])
				{
					nL = i;
					break;
				}
			}

			if (nJ==m_nKlass) //end of the computation...
				return new int[0];
			
			int nTmp;
			nTmp = m_arrayIndeces[nJ];
			m_arrayIndeces[nJ]=m_arrayIndeces[nL];
			m_arrayIndeces[nL]=nTmp;
		
			for (i = nJ+1,j=nMaxIndex;i < j;i++,j--)
			{
				nTmp = m_arrayIndeces[i];
				m_arrayIndeces[i]=m_arrayIndeces[j];
				m_arrayIndeces[j]=nTmp;
			}

			// The copy gives the caller a snapshot the next call will not change; without it the
			// returned array is m_arrayIndeces itself and is rewritten on the next call.
			if (bReturnDublicate)
			{
				System.Array.Copy(m_arrayIndeces, m_arrayIndecesDummy, m_nKlass);
				return m_arrayIndecesDummy;
			}
			else
			{
				return m_arrayIndeces;
			}		
		}
	}
}
