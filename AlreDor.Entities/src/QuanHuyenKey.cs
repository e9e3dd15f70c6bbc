/*
 * Wraps the single Id key of a district and can be linked to its entity. When linked, writing the
 * key's Id also writes the entity's Id, and the entity setter writes back into its EntityId key;
 * the entity's equal-value check ends that loop. Load and ToDictionary move the key to and from a
 * dictionary under the name "Id".
 */
namespace AlreDor.Entities
{
	#region Using Directives
	using System;
	using System.Collections;

	#endregion

	#region QuanHuyenKey

	/// <summary>
	///		Wrapper class for Primary Key for the QuanHuyen database table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class QuanHuyenKey : EntityKeyBase
	{

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="QuanHuyenKey"/> class.
		/// </summary>
		public QuanHuyenKey() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="QuanHuyenKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public QuanHuyenKey(QuanHuyenBase entity)
		{
			// Entity is set first, so the Id assignment below writes into the entity too.
			// Because it writes the same value, the entity setter ignores it.
			Entity = entity;
			if (entity != null)
			{
				Id = entity.Id;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="QuanHuyenKey"/> class.
		/// </summary>
		/// <param name="_id">The primary key value.</param>
		public QuanHuyenKey(System.Int32 _id)
		{
			// No entity is linked here, so only the key's own value is set.
			this.Id = _id;
		}

		#endregion

		#region Properties

		private QuanHuyenBase _entity;

		/// <summary>
		/// Gets or sets the entity object.
		/// </summary>
		/// <value>Entity.</value>
		public QuanHuyenBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		private System.Int32 _id;

		/// <summary>
		/// Gets or sets the <see cref="System.Int32"/> instance value for the 'Id' column.
		/// </summary>
		/// <value>The primary key value.</value>
		public System.Int32 Id
		{
			get { return _id; }
			set
			{
				// A linked key pushes the value into the entity before storing it locally.
				if (Entity != null)
				{
					Entity.Id = value;
				}
				_id = value;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Loads the key values from the given dictionary.
		/// </summary>
		/// <param name="values">The <see cref="IDictionary"/> holding the key values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives 0, and any other value is converted to Int32 by
				// EntityUtil.ChangeType. A null dictionary leaves the key unchanged.
				Id = values["Id"] != null ? (System.Int32) EntityUtil.ChangeType(values["Id"], typeof(System.Int32)) : 0;
			}
		}

		/// <summary>
		/// Returns the key values as a dictionary.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> holding the key values.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary _values = new Hashtable();
			_values.Add("Id", Id);
			return _values;
		}

		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="Object"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString()
		{
			// For example, Id 5 gives "Id: 5" followed by a newline.
			return String.Format("Id: {0}{1}", Id, Environment.NewLine);
		}
		#endregion

	}
	#endregion
}
