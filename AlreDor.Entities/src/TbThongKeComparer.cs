/*
 * Compares and sorts TbThongKe entities by one chosen column. Compare converts the column enum
 * value to its name and passes both entities to an EntityPropertyComparer, so the column can be
 * switched between sorts through WhichComparison.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System.Collections;
	using System.Collections.Generic;
	using System.Data.Common;
	using System.Xml.Serialization;
	using System.ComponentModel.Design;
	
	using Microsoft.Practices.EnterpriseLibrary.Caching;
	
	#endregion
	
	#region TbThongKeComparer
	/// <summary>
	/// This class is an implementation of IComparer.
	/// </summary>
	public class TbThongKeComparer : System.Collections.Generic.IComparer<TbThongKe>
	{
		/// <summary>
		/// Holds the enum's default value when the parameterless constructor is used.
		/// </summary>
		TbThongKeColumn whichComparison;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKeComparer"/> class.
		/// </summary>
		public TbThongKeComparer() {}
		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKeComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public TbThongKeComparer(TbThongKeColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the two entities compare as equal on the selected column.
		/// </summary>
		/// <param name="a">The first entity.</param>
		/// <param name="b">The second entity.</param>
		/// <returns>
		/// true if both entities compare as equal; otherwise, false.
		/// </returns>
		public bool Equals(TbThongKe a, TbThongKe b)
		{
			// Equality here means equal on the selected column only.
			return (Compare(a,b) == 0);
		}
		
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public int GetHashCode(TbThongKe entity)
		{
			// Uses the entity's own hash, which mixes all three columns.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the specified a.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">B.</param>
		/// <returns></returns>
		public int Compare(TbThongKe a, TbThongKe b)
		{
			// A new EntityPropertyComparer is built on every call from the column's name; for
			// example, TbThongKeColumn.SoTruyCap passes "SoTruyCap".
			EntityPropertyComparer entityComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityComparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets which comparison.
		/// </summary>
		/// <value>Which comparison.</value>
		public TbThongKeColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion 
	
}
