/*
 * Maps each row of the admin_init table: an int key named an and a bit named init_obl, with no
 * associations. Each write raises PropertyChanging before and PropertyChanged after.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Arenda.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.admin_init")]
	public partial class admin_init : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _an;
		
		private bool _init_obl;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnanChanging(int value);
    partial void OnanChanged();
    partial void Oninit_oblChanging(bool value);
    partial void Oninit_oblChanged();
    #endregion
		public admin_init()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database does not generate an, so the caller must set it before insert, or the
		/// default of 0 is used. A second row with the same an is rejected as a duplicate primary
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_an", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int an
		{
			get
			{
				return this._an;
			}
			set
			{
				if ((this._an != value))
				{
					this.OnanChanging(value);
					this.SendPropertyChanging();
					this._an = value;
					this.SendPropertyChanged("an");
					this.OnanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_init_obl", DbType="Bit NOT NULL")]
		public bool init_obl
		{
			get
			{
				return this._init_obl;
			}
			set
			{
				// Setting init_obl to its current value raises nothing, so assigning true to a row
				// that already holds true does not mark it changed.
				if ((this._init_obl != value))
				{
					this.Oninit_oblChanging(value);
					this.SendPropertyChanging();
					this._init_obl = value;
					this.SendPropertyChanged("init_obl");
					this.Oninit_oblChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The shared arguments carry an empty name, so a listener learns that this row is about to
		/// change but not which column.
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
