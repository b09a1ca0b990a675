/*
 * Holds one link row joining a contract and a plot, with two foreign keys and two parent
 * references. Each reference setter does the same steps for its side: leave the old parent's
 * contract_terens set, join the new one, and copy that parent's key into the matching field. Both
 * references are DeleteOnNull, so clearing either one deletes the link row on submit instead of
 * keeping half a link.
 */
#pragma warning disable 1591
/*
 * Maps a row of the contract_teren table, the link between a contract and one of its plots.
 */
namespace Arenda.Data
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.contract_teren")]
	public class contract_teren : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ct_id;
		
		private int _con_id_fk;
		
		/// <summary>
		/// Key of the plot; the teren setter keeps it equal to the assigned plot's teren_id.
		/// </summary>
		private int _teren_id_fk;
		
		private EntityRef<contract> _contract;
		
		private EntityRef<teren> _teren;

		public contract_teren()
		{
			this._contract = default(EntityRef<contract>);
			this._teren = default(EntityRef<teren>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ct_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ct_id
		{
			get
			{
				return this._ct_id;
			}
			set
			{
				if ((this._ct_id != value))
				{
					this.SendPropertyChanging();
					this._ct_id = value;
					this.SendPropertyChanged("ct_id");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_teren_id_fk", DbType="Int NOT NULL")]
		public int teren_id_fk
		{
			get
			{
				return this._teren_id_fk;
			}
			set
			{
				if ((this._teren_id_fk != value))
				{
					// With a plot object loaded or assigned, a direct write of a different key
					// throws ForeignKeyReferenceAlreadyHasValueException; change the plot through
					// the teren property.
					if (this._teren.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._teren_id_fk = value;
					this.SendPropertyChanged("teren_id_fk");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="contract_contract_teren", Storage="_contract", ThisKey="con_id_fk", OtherKey="con_id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						previousValue.contract_terens.Remove(this);
					}
					this._contract.Entity = value;
					if ((value != null))
					{
						value.contract_terens.Add(this);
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
		
		/// <summary>
		/// The plot side mirrors the contract side: the plot also holds a contract_terens set, and
		/// clearing this reference deletes the link on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="teren_contract_teren", Storage="_teren", ThisKey="teren_id_fk", OtherKey="teren_id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public teren teren
		{
			get
			{
				return this._teren.Entity;
			}
			set
			{
				teren previousValue = this._teren.Entity;
				// Runs on a real change or on the first assignment ever, so assigning null first
				// still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._teren.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old plot's set, so if that
						// removal comes back into this setter it finds no previous plot and stops.
						this._teren.Entity = null;
						previousValue.contract_terens.Remove(this);
					}
					this._teren.Entity = value;
					if ((value != null))
					{
						value.contract_terens.Add(this);
						// Written to the field, bypassing the guard on teren_id_fk and its own
						// change event. Example: a plot with teren_id 31 sets _teren_id_fk to 31.
						this._teren_id_fk = value.teren_id;
					}
					else
					{
						this._teren_id_fk = default(int);
					}
					this.SendPropertyChanged("teren");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised once per setter call, before the field changes, using the shared empty-name args,
		/// so a listener can still read the old value.
		/// </summary>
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
