/*
 * Maps one town hall row for LINQ to SQL, with a many-to-one link to its county and a one-to-many
 * set of contracts. The county can be reached two ways, through the judet_id_fk key and through
 * the judet reference. The reference's setter keeps both the county's primaries set and the key in
 * step, and the key's setter refuses changes once a county object is loaded or assigned.
 */
#pragma warning disable 1591
/*
 * Maps a row of the primarie table (a town hall in a county); the contracts registered there point to it through prim_id_fk.
 */
namespace Arenda.Data
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.primarie")]
	public class primarie : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _prim_id;
		
		private string _prim_localitate;
		
		private int _judet_id_fk;
		
		private EntitySet<contract> _contracts;
		
		private EntityRef<judet> _judet;

		public primarie()
		{
			this._contracts = new EntitySet<contract>(new Action<contract>(this.attach_contracts), new Action<contract>(this.detach_contracts));
			// A default EntityRef has nothing loaded or assigned, so judet_id_fk can still be set
			// directly until a county is loaded or assigned.
			this._judet = default(EntityRef<judet>);
		}

		/// <summary>
		/// The database assigns prim_id, and AutoSync.OnInsert copies it back into this field after
		/// the insert; a town hall not yet submitted reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prim_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int prim_id
		{
			get
			{
				return this._prim_id;
			}
			set
			{
				if ((this._prim_id != value))
				{
					this.SendPropertyChanging();
					this._prim_id = value;
					this.SendPropertyChanged("prim_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prim_localitate", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string prim_localitate
		{
			get
			{
				return this._prim_localitate;
			}
			set
			{
				if ((this._prim_localitate != value))
				{
					this.SendPropertyChanging();
					this._prim_localitate = value;
					this.SendPropertyChanged("prim_localitate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_judet_id_fk", DbType="Int NOT NULL")]
		public int judet_id_fk
		{
			get
			{
				return this._judet_id_fk;
			}
			set
			{
				if ((this._judet_id_fk != value))
				{
					// Once a county object is attached, changing the raw key would leave the key
					// and that object disagreeing, so the change has to go through the judet
					// property instead.
					if (this._judet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._judet_id_fk = value;
					this.SendPropertyChanged("judet_id_fk");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="primarie_contract", Storage="_contracts", ThisKey="prim_id", OtherKey="prim_id_fk")]
		public EntitySet<contract> contracts
		{
			get
			{
				return this._contracts;
			}
			set
			{
				this._contracts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="judet_primarie", Storage="_judet", ThisKey="judet_id_fk", OtherKey="judet_id", IsForeignKey=true)]
		public judet judet
		{
			get
			{
				return this._judet.Entity;
			}
			set
			{
				judet previousValue = this._judet.Entity;
				// The second test lets a first assignment of null still run, since a reference
				// with nothing loaded compares equal to null.
				if (((previousValue != value) 
							|| (this._judet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove because Remove runs the county's
						// detach callback, which sets this.judet to null again; with the reference
						// already null and assigned, that nested call does nothing.
						this._judet.Entity = null;
						previousValue.primaries.Remove(this);
					}
					// The new county is likewise stored before Add, so the attach callback's
					// nested assignment sees the same value and returns at once.
					this._judet.Entity = value;
					if ((value != null))
					{
						value.primaries.Add(this);
						// The key field is written directly because the judet_id_fk setter would
						// throw now that a county is assigned; for example, assigning a county
						// whose judet_id is 12 sets _judet_id_fk to 12.
						this._judet_id_fk = value.judet_id;
					}
					else
					{
						this._judet_id_fk = default(int);
					}
					this.SendPropertyChanged("judet");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Adding a contract to the contracts set points that contract's primarie at this town
		/// hall; removing it clears the reference.
		/// </summary>
		private void attach_contracts(contract entity)
		{
			this.SendPropertyChanging();
			entity.primarie = this;
		}
		
		private void detach_contracts(contract entity)
		{
			this.SendPropertyChanging();
			entity.primarie = null;
		}
	}
}
#pragma warning restore 1591
