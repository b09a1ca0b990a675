/*
 * Maps each row of the societate table and owns the contracts collection that points to it through
 * soc_id_fk. The constructor builds that collection with two callbacks. Every contract added to or
 * removed from it then has its societate reference set to this object or cleared. The change is
 * announced on this object first.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Arenda.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.societate")]
	public partial class societate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _soc_id;

		private string _soc_nume;

		private string _soc_antet;

		private EntitySet<contract> _contracts;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Onsoc_idChanging(int value);
    partial void Onsoc_idChanged();
    partial void Onsoc_numeChanging(string value);
    partial void Onsoc_numeChanged();
    partial void Onsoc_antetChanging(string value);
    partial void Onsoc_antetChanged();
    #endregion
		public societate()
		{
			// The EntitySet is created before OnCreated runs, so a hook that touches contracts
			// finds it ready; the callbacks are bound to this instance and fire on every Add and
			// Remove.
			this._contracts = new EntitySet<contract>(new Action<contract>(this.attach_contracts), new Action<contract>(this.detach_contracts));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soc_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int soc_id
		{
			get
			{
				return this._soc_id;
			}
			set
			{
				if ((this._soc_id != value))
				{
					this.Onsoc_idChanging(value);
					this.SendPropertyChanging();
					this._soc_id = value;
					this.SendPropertyChanged("soc_id");
					this.Onsoc_idChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, yet the setter itself accepts null, and
		/// neither this nor soc_antet checks the 128 or 2048 character limits, which only the
		/// database enforces when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soc_nume", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string soc_nume
		{
			get
			{
				return this._soc_nume;
			}
			set
			{
				// Strings compare by value, so assigning an equal string held in a different
				// instance raises no events and leaves the row unchanged.
				if ((this._soc_nume != value))
				{
					this.Onsoc_numeChanging(value);
					this.SendPropertyChanging();
					this._soc_nume = value;
					this.SendPropertyChanged("soc_nume");
					this.Onsoc_numeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soc_antet", DbType="NVarChar(2048)")]
		public string soc_antet
		{
			get
			{
				return this._soc_antet;
			}
			set
			{
				if ((this._soc_antet != value))
				{
					this.Onsoc_antetChanging(value);
					this.SendPropertyChanging();
					this._soc_antet = value;
					this.SendPropertyChanged("soc_antet");
					this.Onsoc_antetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="societate_contract", Storage="_contracts", ThisKey="soc_id", OtherKey="soc_id_fk")]
		public EntitySet<contract> contracts
		{
			get
			{
				return this._contracts;
			}
			set
			{
				// Assign replaces the contents, so contracts leaving the set go through
				// detach_contracts and new ones through attach_contracts.
				this._contracts.Assign(value);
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
		
		private void attach_contracts(contract entity)
		{
			// The change is announced on this societate before the contract's reference is
			// switched, the same order the property setters use.
			this.SendPropertyChanging();
			entity.societate = this;
		}
		
		private void detach_contracts(contract entity)
		{
			this.SendPropertyChanging();
			entity.societate = null;
		}
	}
}
