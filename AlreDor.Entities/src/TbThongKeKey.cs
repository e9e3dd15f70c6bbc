/*
 * Wraps the single MaTb key of a visit-statistics record and can be linked to its entity. When
 * linked, writing the key's MaTb also writes the entity's MaTb, and the entity setter writes back
 * into its EntityId key; the entity's equal-value check ends that loop. Load and ToDictionary move
 * the key to and from a dictionary under the name "MaTb".
 */
namespace AlreDor.Entities
{
	#region Using Directives
	using System;
	using System.Collections;

	#endregion

	
	#region TbThongKeKey

	/// <summary>
	///		Wrapper class for Primary Key for the TB_ThongKe database table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class TbThongKeKey : EntityKeyBase
	{
	
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKeKey"/> class.
		/// </summary>
		public TbThongKeKey() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKeKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public TbThongKeKey(TbThongKeBase entity)
		{
			// Entity is set first, so the MaTb assignment below writes into the entity too.
			// Because it writes the same value, the entity setter ignores it.
			Entity = entity;
			if (entity != null)
			{
				MaTb = entity.MaTb;
			}
		}		
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKeKey"/> class.
		/// </summary>
		/// <param name="_maTb">The table code.</param>
		public TbThongKeKey(System.Int32 _maTb)
		{
			// No entity is linked here, so only the key's own value is set.
			this.MaTb = _maTb;
		}

		#endregion
		
		#region Properties

		
		private TbThongKeBase _entity;
		
		/// <summary>
		/// Gets or sets the entity object.
		/// </summary>
		/// <value>Entity.</value>
		public TbThongKeBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		private System.Int32 _maTb;
		
		/// <summary>
		/// Gets or sets the <see cref="System.Int32"/> instance value for the 'MaTb' column.
		/// </summary>
		/// <value>The table code.</value>
		public System.Int32 MaTb
		{
			get { return _maTb; }
			set
			{
				// A linked key pushes the value into the entity before storing it locally.
				if (Entity != null)
				{
					Entity.MaTb = value;
				}
				_maTb = value;
			}
		}
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Loads the key values from the given dictionary.
		/// </summary>
		/// <param name="values">The <see cref="IDictionary"/> holding the key values.</param>
		public override void  Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives 0, and any other value is converted to Int32 by
				// EntityUtil.ChangeType. A null dictionary leaves the key unchanged.
				MaTb = values["MaTb"] != null ? (System.Int32) EntityUtil.ChangeType(values["MaTb"], typeof(System.Int32)) : 0;
			}
		}
		
		/// <summary>
		/// Returns the key values as a dictionary.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> holding the key values.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary _values = new Hashtable();
			_values.Add("MaTb", MaTb);  
			return _values;
		}

		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="Object"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString()
		{
			// For example, MaTb 5 gives "MaTb: 5" followed by a newline.
			return String.Format("MaTb: {0}{1}",MaTb,Environment.NewLine);
		}
		#endregion

	}
	#endregion
}
