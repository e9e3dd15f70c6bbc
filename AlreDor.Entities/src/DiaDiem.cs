/*
 * Orders DiaDiem entities by one chosen column, passing the column's name to
 * EntityPropertyComparer on each comparison, and declares the concrete DiaDiem entity over
 * DiaDiemBase.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AlreDor.Entities;
using AlreDor.Entities.Validation;

namespace AlreDor.Entities
{
	/// <summary>
	/// This class is used to allow sorting and searching through the <see cref="DiaDiem"/> list.
	/// </summary>
	public class DiaDiemComparer : IComparer<DiaDiem>
	{
		DiaDiemColumn whichComparison;
		
		/// <summary>
		/// Leaves whichComparison at the enum's default value until WhichComparison is set.
		/// </summary>
		public DiaDiemComparer()
		{
		}
		
		public DiaDiemComparer(DiaDiemColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Two entities count as equal when they match on the chosen column alone.
		/// </summary>
		public bool Equals(DiaDiem a, DiaDiem b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(DiaDiem entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(DiaDiem a, DiaDiem b)
		{
			// Built on every call, so a change to WhichComparison applies at the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());            
			return comparer.Compare(a, b);
		}
		
		public DiaDiemColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}		
	}
	

	#region DiaDiem

	[Serializable]	
	[CLSCompliant(true)]
	public class DiaDiem : DiaDiemBase
	{	
		public DiaDiem() : base() {}
	}
	#endregion
}
