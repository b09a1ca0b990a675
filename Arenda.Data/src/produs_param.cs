/*
 * Maps each row of the produs_param table to an object whose setters raise PropertyChanging before
 * and PropertyChanged after writing a field, so a subscriber sees the old value first. The row
 * belongs to one produs through prod_id_fk. The produs property keeps the key, the reference and
 * that product's produs_params collection in step. Once the reference is set, the prod_id_fk
 * setter refuses a new key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Arenda.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.produs_param")]
	public partial class produs_param : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Every PropertyChanging call shares this one instance, so no allocation is made per
		/// change, but its empty name does not say which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _pp_id;

		private int _prod_id_fk;

		private decimal _pp_pret_unitar;

		private int _pp_an;

		private EntityRef<produs> _produs;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Onpp_idChanging(int value);
    partial void Onpp_idChanged();
    partial void Onprod_id_fkChanging(int value);
    partial void Onprod_id_fkChanged();
    partial void Onpp_pret_unitarChanging(decimal value);
    partial void Onpp_pret_unitarChanged();
    partial void Onpp_anChanging(int value);
    partial void Onpp_anChanged();
    #endregion
		public produs_param()
		{
			this._produs = default(EntityRef<produs>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated leaves pp_id out of the INSERT, and AutoSync.OnInsert reads the new
		/// identity back afterwards, so any value set before the insert is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pp_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int pp_id
		{
			get
			{
				return this._pp_id;
			}
			set
			{
				if ((this._pp_id != value))
				{
					this.Onpp_idChanging(value);
					this.SendPropertyChanging();
					this._pp_id = value;
					this.SendPropertyChanged("pp_id");
					this.Onpp_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prod_id_fk", DbType="Int NOT NULL")]
		public int prod_id_fk
		{
			get
			{
				return this._prod_id_fk;
			}
			set
			{
				if ((this._prod_id_fk != value))
				{
					// After produs has been read or assigned, the key may change only through the
					// produs property; for example, reading produs and then setting prod_id_fk to
					// another id throws here before any hook or event runs.
					if (this._produs.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onprod_id_fkChanging(value);
					this.SendPropertyChanging();
					this._prod_id_fk = value;
					this.SendPropertyChanged("prod_id_fk");
					this.Onprod_id_fkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pp_pret_unitar", DbType="Decimal(18,3) NOT NULL")]
		public decimal pp_pret_unitar
		{
			get
			{
				return this._pp_pret_unitar;
			}
			set
			{
				if ((this._pp_pret_unitar != value))
				{
					this.Onpp_pret_unitarChanging(value);
					this.SendPropertyChanging();
					this._pp_pret_unitar = value;
					this.SendPropertyChanged("pp_pret_unitar");
					this.Onpp_pret_unitarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pp_an", DbType="Int NOT NULL")]
		public int pp_an
		{
			get
			{
				return this._pp_an;
			}
			set
			{
				if ((this._pp_an != value))
				{
					this.Onpp_anChanging(value);
					this.SendPropertyChanging();
					this._pp_an = value;
					this.SendPropertyChanged("pp_an");
					this.Onpp_anChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="produs_produs_param", Storage="_produs", ThisKey="prod_id_fk", OtherKey="prod_id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public produs produs
		{
			get
			{
				return this._produs.Entity;
			}
			set
			{
				produs previousValue = this._produs.Entity;
				// The second test lets the first assignment through even when it equals Entity,
				// such as null on an unloaded reference, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._produs.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means that if the removal calls
						// back into this setter with null, the comparison finds no change and the
						// call stops instead of looping.
						this._produs.Entity = null;
						previousValue.produs_params.Remove(this);
					}
					this._produs.Entity = value;
					if ((value != null))
					{
						value.produs_params.Add(this);
						this._prod_id_fk = value.prod_id;
					}
					else
					{
						// With no product the key falls to 0, and because DeleteOnNull is set,
						// this row is deleted at the next submit instead of being updated.
						this._prod_id_fk = default(int);
					}
					this.SendPropertyChanged("produs");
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
