using System;
using System.Collections;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// The base of the enumerators that walk the arrangements of a set of elements. It keeps the
	/// elements, an array of m_nKlass indices into them, and the elements those indices pick.
	/// A subclass only says how the indices step on (NextIndeces); MoveNext, Reset and Current
	/// are done here.
	/// </summary>
	public abstract class AppCombinationBase : IEnumerator
	{
		protected object[] m_arrayObjects;
		/// <summary>
		/// The number of places: how many indices, and so how many elements, each step holds.
		/// </summary>
		protected int m_nKlass;
		/// <summary>
		/// The index of the last element: the number of elements less one.
		/// </summary>
		protected int m_nMaxIndex;
		protected int[] m_arrayIndeces;
		protected int[] m_arrayIndecesDummy;
		protected object[] m_arrayCurrentObj;
		/// <summary>
		/// False until FirstIndeces has set the first indices; Reset clears it again.
		/// </summary>
		protected bool m_bInitialized;
		private bool m_bFinished;

		protected AppCombinationBase(Array arrayObjects, int nKlass)
			:
			this(new ArrayList(arrayObjects).ToArray(), nKlass) {}

		protected AppCombinationBase(IList listObjects, int nKlass)
			:
			this(new ArrayList(listObjects).ToArray(), nKlass) {}

		/// <summary>
		/// The enumerator is read through here; the number of elements is known only then, so a
		/// subclass may pass any count and size its arrays from m_nMaxIndex afterwards.
		/// </summary>
		protected AppCombinationBase(IEnumerator enumeratorObjects, int nKlass)
			:
			this(ReadAll(enumeratorObjects), nKlass) {}

		private AppCombinationBase(object[] arrayObjects, int nKlass)
		{
			m_arrayObjects = arrayObjects;
			m_nMaxIndex = arrayObjects.Length - 1;
			m_nKlass = nKlass;
			m_arrayIndeces = new int[nKlass];
			m_arrayIndecesDummy = new int[nKlass];
			m_arrayCurrentObj = new object[nKlass];
		}

		private static object[] ReadAll(IEnumerator enumeratorObjects)
		{
			ArrayList elements = new ArrayList();
			while (enumeratorObjects.MoveNext())
				elements.Add(enumeratorObjects.Current);
			return elements.ToArray();
		}

		/// <summary>
		/// Sets the first indices, 0, 1, ..., m_nKlass - 1, and marks the enumerator initialized.
		/// With bReturnDublicate it returns a copy, otherwise the live array.
		/// </summary>
		protected virtual int[] FirstIndeces(bool bReturnDublicate)
		{
			for (int i = 0; i < m_nKlass; i++)
				m_arrayIndeces[i] = i;
			m_bInitialized = true;
			if (bReturnDublicate)
			{
				Array.Copy(m_arrayIndeces, m_arrayIndecesDummy, m_nKlass);
				return m_arrayIndecesDummy;
			}
			return m_arrayIndeces;
		}

		/// <summary>
		/// Steps m_arrayIndeces on to the next indices and returns them (a copy with
		/// bReturnDublicate). After the last step it returns an empty array.
		/// </summary>
		protected abstract int[] NextIndeces(bool bReturnDublicate);

		/// <summary>
		/// Moves to the first step, then to each next one. Returns false once there is none left,
		/// and keeps returning false until Reset.
		/// </summary>
		public virtual bool MoveNext()
		{
			if (m_bFinished)
				return false;
			if (!m_bInitialized)
			{
				FirstIndeces(false);
			}
			else if (NextIndeces(false).Length == 0)
			{
				m_bFinished = true;
				return false;
			}
			for (int i = 0; i < m_nKlass; i++)
				m_arrayCurrentObj[i] = m_arrayObjects[m_arrayIndeces[i]];
			return true;
		}

		public virtual void Reset()
		{
			m_bInitialized = false;
			m_bFinished = false;
		}

		/// <summary>
		/// The elements of the current step, as a new array that the next MoveNext does not change.
		/// </summary>
		public virtual object Current
		{
			get { return m_arrayCurrentObj.Clone(); }
		}
	}
}
