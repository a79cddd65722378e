/*
 * A fixed-capacity array whose enumeration skips null slots. For non-nullable value types no slot
 * is null, so every slot, defaults included, is yielded.
 */
using System.Collections;
using System.Collections.Generic;

namespace NorvoNia.Maui.Infrastructure.Models;

	public class ReservedArray<T> : IEnumerable<T>, IEnumerable
	{
		protected T[] _array;
		
		public int Limit { 
			get
			{
				return _array.Length;
			} 
		}

		public ReservedArray(int reservedSize)    
		{
			_array = new T[reservedSize];			
		}

		public IEnumerator<T> GetEnumerator()
		{
			foreach (T value in _array)
			{
				if (value != null)
				{
					yield return value;
				}
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
