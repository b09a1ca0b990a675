/*
 * Holds one note row: its key, contract key, date and text. Scalar setters skip same-value writes
 * and otherwise raise PropertyChanging before and PropertyChanged after; the contract property
 * keeps this row and the contract's contract_notes set in step and copies con_id into con_id_fk.
 */
#pragma warning disable 1591
/*
 * Maps a row of the contract_note table, a dated note written on a contract.
 */
namespace Arenda.Data
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.contract_note")]
	public class contract_note : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cn_id;
		
		private int _con_id_fk;
		
		private System.DateTime _cn_date;
		
		private string _cn_note;
		
		private EntityRef<contract> _contract;

		public contract_note()
		{
			this._contract = default(EntityRef<contract>);
		}

		/// <summary>
		/// The database produces cn_id on insert and AutoSync.OnInsert reads it back, so a new note
		/// holds 0 here until submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cn_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int cn_id
		{
			get
			{
				return this._cn_id;
			}
			set
			{
				if ((this._cn_id != value))
				{
					this.SendPropertyChanging();
					this._cn_id = value;
					this.SendPropertyChanged("cn_id");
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
					// Once the contract object is present, the key must change through the
					// contract property; writing it directly throws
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cn_date", DbType="DateTime NOT NULL")]
		public System.DateTime cn_date
		{
			get
			{
				return this._cn_date;
			}
			set
			{
				if ((this._cn_date != value))
				{
					this.SendPropertyChanging();
					this._cn_date = value;
					this.SendPropertyChanged("cn_date");
				}
			}
		}
		
		/// <summary>
		/// The column has no NOT NULL and CanBeNull is left at its default, so the note text may be
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cn_note", DbType="NVarChar(MAX)")]
		public string cn_note
		{
			get
			{
				return this._cn_note;
			}
			set
			{
				if ((this._cn_note != value))
				{
					this.SendPropertyChanging();
					this._cn_note = value;
					this.SendPropertyChanged("cn_note");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull ties the note's life to its contract: removing it from contract_notes runs
		/// detach_contract_notes, which sets this property to null, and the note is then deleted on
		/// submit instead of kept without a contract.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="contract_contract_note", Storage="_contract", ThisKey="con_id_fk", OtherKey="con_id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						// Clearing the reference first makes any nested call from the set's
						// removal see no previous contract and skip.
						this._contract.Entity = null;
						previousValue.contract_notes.Remove(this);
					}
					this._contract.Entity = value;
					if ((value != null))
					{
						value.contract_notes.Add(this);
						this._con_id_fk = value.con_id;
					}
					else
					{
						// A null contract resets the key to 0, the default for int.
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
			// Unlike PropertyChanging, this event names the column that changed.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
