/*
 * Maps one product row for LINQ to SQL with two child sets, the obligations and the price rows.
 * Attach and detach callbacks set or clear each child's produs reference as the sets change.
 * Setters skip equal values and raise PropertyChanging before writing and PropertyChanged after,
 * as a tracking DataContext expects.
 */
#pragma warning disable 1591
/*
 * Maps a row of the produs table; its yearly prices are the produs_param rows and the obligations in this product point to it.
 */
namespace Arenda.Data
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.produs")]
	public class produs : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _prod_id;
		
		private string _prod_nume;
		
		private EntitySet<obligatie> _obligaties;
		
		private EntitySet<produs_param> _produs_params;

		public produs()
		{
			this._obligaties = new EntitySet<obligatie>(new Action<obligatie>(this.attach_obligaties), new Action<obligatie>(this.detach_obligaties));
			this._produs_params = new EntitySet<produs_param>(new Action<produs_param>(this.attach_produs_params), new Action<produs_param>(this.detach_produs_params));
		}

		/// <summary>
		/// The database assigns prod_id on insert and AutoSync copies it back, so a product not yet
		/// submitted has prod_id 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prod_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int prod_id
		{
			get
			{
				return this._prod_id;
			}
			set
			{
				if ((this._prod_id != value))
				{
					this.SendPropertyChanging();
					this._prod_id = value;
					this.SendPropertyChanged("prod_id");
				}
			}
		}
		
		/// <summary>
		/// The column takes a name of at most 50 characters and no null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prod_nume", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string prod_nume
		{
			get
			{
				return this._prod_nume;
			}
			set
			{
				if ((this._prod_nume != value))
				{
					this.SendPropertyChanging();
					this._prod_nume = value;
					this.SendPropertyChanged("prod_nume");
				}
			}
		}
		
		/// <summary>
		/// prod_id is matched against prod_id_fk on obligatie, so each obligation names a single
		/// product.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="produs_obligatie", Storage="_obligaties", ThisKey="prod_id", OtherKey="prod_id_fk")]
		public EntitySet<obligatie> obligaties
		{
			get
			{
				return this._obligaties;
			}
			set
			{
				this._obligaties.Assign(value);
			}
		}
		
		/// <summary>
		/// Price rows are matched the same way, through their own prod_id_fk.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="produs_produs_param", Storage="_produs_params", ThisKey="prod_id", OtherKey="prod_id_fk")]
		public EntitySet<produs_param> produs_params
		{
			get
			{
				return this._produs_params;
			}
			set
			{
				this._produs_params.Assign(value);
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
		/// Adding an obligation to obligaties runs this callback, which points the obligation's
		/// produs at this product; the detach callback clears it.
		/// </summary>
		private void attach_obligaties(obligatie entity)
		{
			this.SendPropertyChanging();
			entity.produs = this;
		}
		
		private void detach_obligaties(obligatie entity)
		{
			this.SendPropertyChanging();
			entity.produs = null;
		}
		
		/// <summary>
		/// The same two callbacks serve the price rows, setting or clearing their produs reference.
		/// </summary>
		private void attach_produs_params(produs_param entity)
		{
			this.SendPropertyChanging();
			entity.produs = this;
		}
		
		private void detach_produs_params(produs_param entity)
		{
			this.SendPropertyChanging();
			entity.produs = null;
		}
	}
}
#pragma warning restore 1591
