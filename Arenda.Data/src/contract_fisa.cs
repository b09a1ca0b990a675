/*
 * Holds a sheet row's own key and its contract key. The contract property and the contract's
 * contract_fisas set keep each other in step: setting the property moves the row between sets and
 * copies con_id into con_id_fk, while adding the row to a set reaches this property through that
 * set's attach callback.
 */
#pragma warning disable 1591
/*
 * Maps a row of the contract_fisa table, a sheet kept for a contract; only its link to the contract is read.
 */
namespace Arenda.Data
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.contract_fisa")]
	public class contract_fisa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cf_id;
		
		private int _con_id_fk;
		
		private EntityRef<contract> _contract;

		public contract_fisa()
		{
			this._contract = default(EntityRef<contract>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cf_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int cf_id
		{
			get
			{
				return this._cf_id;
			}
			set
			{
				if ((this._cf_id != value))
				{
					this.SendPropertyChanging();
					this._cf_id = value;
					this.SendPropertyChanged("cf_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_id_fk", DbType="Int NOT NULL")]
		public int con_id_fk
		{
			get
			{
				return this._con_id_fk;
			}
			set
			{
				if ((this._con_id_fk != value))
				{
					// Once the contract object is loaded or assigned, con_id_fk can change only
					// through the contract property; a direct write throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._contract.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._con_id_fk = value;
					this.SendPropertyChanged("con_id_fk");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting contract to null marks this sheet for deletion on submit
		/// rather than leaving it without a contract.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="contract_contract_fisa", Storage="_contract", ThisKey="con_id_fk", OtherKey="con_id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public contract contract
		{
			get
			{
				return this._contract.Entity;
			}
			set
			{
				contract previousValue = this._contract.Entity;
				if (((previousValue != value) 
							|| (this._contract.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._contract.Entity = null;
						// Leaving the old set runs its detach callback, which sets this property
						// to null; the reference is already cleared, so that nested call changes
						// nothing.
						previousValue.contract_fisas.Remove(this);
					}
					this._contract.Entity = value;
					if ((value != null))
					{
						value.contract_fisas.Add(this);
						// The contract's key is copied as it is now, so linking to a contract not
						// yet inserted gives 0. Example: con_id 12 gives con_id_fk 12.
						this._con_id_fk = value.con_id;
					}
					else
					{
						this._con_id_fk = default(int);
					}
					this.SendPropertyChanged("contract");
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
	}
}
#pragma warning restore 1591
