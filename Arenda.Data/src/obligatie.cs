/*
 * Maps each row of the obligatie table and ties it to one contract through con_id_fk and,
 * optionally, to one produs through prod_id_fk. Each link has a key field, a reference and an
 * obligaties collection on the other side. The contract and produs setters keep all three in step,
 * while the key setters refuse changes once the reference is set. The links differ on clearing: a
 * null contract sets the key to 0 and, through DeleteOnNull, marks the row for deletion, whereas a
 * null produs only sets prod_id_fk to null.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.obligatie")]
	public partial class obligatie : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _obl_id;
		
		private int _con_id_fk;
		
		/// <summary>
		/// A row may have no produs; the setter treats two nulls as equal, so assigning null over
		/// null raises nothing.
		/// </summary>
		private System.Nullable<int> _prod_id_fk;
		
		private System.DateTime _obl_achitare;
		
		private decimal _obl_cant;
		
		private System.Nullable<decimal> _obl_val;
		
		private int _obl_an;
		
		private EntityRef<contract> _contract;
		
		private EntityRef<produs> _produs;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Onobl_idChanging(int value);
    partial void Onobl_idChanged();
    partial void Oncon_id_fkChanging(int value);
    partial void Oncon_id_fkChanged();
    partial void Onprod_id_fkChanging(System.Nullable<int> value);
    partial void Onprod_id_fkChanged();
    partial void Onobl_achitareChanging(System.DateTime value);
    partial void Onobl_achitareChanged();
    partial void Onobl_cantChanging(decimal value);
    partial void Onobl_cantChanged();
    partial void Onobl_valChanging(System.Nullable<decimal> value);
    partial void Onobl_valChanged();
    partial void Onobl_anChanging(int value);
    partial void Onobl_anChanged();
    #endregion
		public obligatie()
		{
			this._contract = default(EntityRef<contract>);
			this._produs = default(EntityRef<produs>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obl_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int obl_id
		{
			get
			{
				return this._obl_id;
			}
			set
			{
				if ((this._obl_id != value))
				{
					this.Onobl_idChanging(value);
					this.SendPropertyChanging();
					this._obl_id = value;
					this.SendPropertyChanged("obl_id");
					this.Onobl_idChanged();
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
					// The exception comes before any hook or event, so a refused change leaves the
					// row untouched; to move the row to another contract, assign the contract
					// property instead.
					if (this._contract.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Oncon_id_fkChanging(value);
					this.SendPropertyChanging();
					this._con_id_fk = value;
					this.SendPropertyChanged("con_id_fk");
					this.Oncon_id_fkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prod_id_fk", DbType="Int")]
		public System.Nullable<int> prod_id_fk
		{
			get
			{
				return this._prod_id_fk;
			}
			set
			{
				if ((this._prod_id_fk != value))
				{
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
		
		/// <summary>
		/// The Date column keeps only the calendar day, so a value carrying a time of day comes
		/// back at midnight after a reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obl_achitare", DbType="Date NOT NULL")]
		public System.DateTime obl_achitare
		{
			get
			{
				return this._obl_achitare;
			}
			set
			{
				if ((this._obl_achitare != value))
				{
					this.Onobl_achitareChanging(value);
					this.SendPropertyChanging();
					this._obl_achitare = value;
					this.SendPropertyChanged("obl_achitare");
					this.Onobl_achitareChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,3) keeps three decimal places, and SQL Server rounds extra digits on save;
		/// for example, 2.4567 is stored as 2.457, so the value in memory and the reloaded one can
		/// differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obl_cant", DbType="Decimal(18,3) NOT NULL")]
		public decimal obl_cant
		{
			get
			{
				return this._obl_cant;
			}
			set
			{
				if ((this._obl_cant != value))
				{
					this.Onobl_cantChanging(value);
					this.SendPropertyChanging();
					this._obl_cant = value;
					this.SendPropertyChanged("obl_cant");
					this.Onobl_cantChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obl_val", DbType="Decimal(18,3)")]
		public System.Nullable<decimal> obl_val
		{
			get
			{
				return this._obl_val;
			}
			set
			{
				// With nullable operands, null and 0 count as different, so setting 0 on a row
				// that has no value raises both events.
				if ((this._obl_val != value))
				{
					this.Onobl_valChanging(value);
					this.SendPropertyChanging();
					this._obl_val = value;
					this.SendPropertyChanged("obl_val");
					this.Onobl_valChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obl_an", DbType="Int NOT NULL")]
		public int obl_an
		{
			get
			{
				return this._obl_an;
			}
			set
			{
				if ((this._obl_an != value))
				{
					this.Onobl_anChanging(value);
					this.SendPropertyChanging();
					this._obl_an = value;
					this.SendPropertyChanged("obl_an");
					this.Onobl_anChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="contract_obligatie", Storage="_contract", ThisKey="con_id_fk", OtherKey="con_id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public contract contract
		{
			get
			{
				return this._contract.Entity;
			}
			set
			{
				contract previousValue = this._contract.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment through even when it
				// matches Entity, so assigning null to a never-loaded contract still marks it
				// assigned and sets the key to 0.
				if (((previousValue != value) 
							|| (this._contract.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means that a callback from the
						// collection into this setter with null finds no change and returns, which
						// avoids a loop.
						this._contract.Entity = null;
						previousValue.obligaties.Remove(this);
					}
					this._contract.Entity = value;
					if ((value != null))
					{
						value.obligaties.Add(this);
						// The field is written directly, bypassing the con_id_fk setter, so
						// neither its exception nor its hooks run here.
						this._con_id_fk = value.con_id;
					}
					else
					{
						// Setting contract to null leaves con_id_fk at 0, and because DeleteOnNull
						// is true, the row is deleted at the next submit rather than updated.
						this._con_id_fk = default(int);
					}
					this.SendPropertyChanged("contract");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="produs_obligatie", Storage="_produs", ThisKey="prod_id_fk", OtherKey="prod_id", IsForeignKey=true)]
		public produs produs
		{
			get
			{
				return this._produs.Entity;
			}
			set
			{
				produs previousValue = this._produs.Entity;
				if (((previousValue != value) 
							|| (this._produs.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._produs.Entity = null;
						previousValue.obligaties.Remove(this);
					}
					this._produs.Entity = value;
					if ((value != null))
					{
						value.obligaties.Add(this);
						this._prod_id_fk = value.prod_id;
					}
					else
					{
						// Unlike contract, clearing produs stores null in prod_id_fk and keeps the
						// row, since this association has no DeleteOnNull.
						this._prod_id_fk = default(Nullable<int>);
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
