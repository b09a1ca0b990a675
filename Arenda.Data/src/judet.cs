/*
 * Maps one county row for LINQ to SQL, with its scalar columns and three child collections for the
 * lessors, plots and town halls keyed to it. Each setter skips an equal value, raises
 * PropertyChanging before writing and PropertyChanged after, so a tracking DataContext can take
 * its snapshot before anything changes. The child collections are EntitySets whose attach and
 * detach callbacks set or clear the child's judet reference, so adding a child to a collection
 * also repoints that child.
 */
#pragma warning disable 1591
/*
 * Maps a row of the judet table (the counties, seeded with the schema); the lessors, plots and town halls of a county point to it through judet_id_fk.
 */
namespace Arenda.Data
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// TableAttribute binds the class to dbo.judet, and each ColumnAttribute's Storage names the
	/// private field LINQ to SQL fills directly when it loads a row, so loading bypasses the
	/// setters and raises no change events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.judet")]
	public class judet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance goes out with every PropertyChanging notification, whatever property
		/// is changing, so raising it allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _judet_id;
		
		private string _judet_nume;
		
		private string _judet_abbr;
		
		private System.Nullable<int> _judet_locuitori;
		
		private System.Nullable<decimal> _judet_supr;
		
		/// <summary>
		/// The three child collections are created once in the constructor and never replaced; the
		/// association setters below copy into them with Assign instead of swapping the instance.
		/// </summary>
		private EntitySet<arendator> _arendators;
		
		private EntitySet<teren> _terens;
		
		private EntitySet<primarie> _primaries;

		/// <summary>
		/// Each EntitySet gets an attach and a detach callback, which LINQ to SQL calls as entities
		/// are added to or removed from the set, keeping each child's back reference in step with
		/// the collection.
		/// </summary>
		public judet()
		{
			this._arendators = new EntitySet<arendator>(new Action<arendator>(this.attach_arendators), new Action<arendator>(this.detach_arendators));
			this._terens = new EntitySet<teren>(new Action<teren>(this.attach_terens), new Action<teren>(this.detach_terens));
			this._primaries = new EntitySet<primarie>(new Action<primarie>(this.attach_primaries), new Action<primarie>(this.detach_primaries));
		}

		/// <summary>
		/// Unlike prim_id and prod_id, this key is not marked database-generated, so a new county
		/// needs its judet_id set before it is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_judet_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int judet_id
		{
			get
			{
				return this._judet_id;
			}
			set
			{
				// Writing an equal value does nothing: no events fire and the DataContext sees no
				// change.
				if ((this._judet_id != value))
				{
					// PropertyChanging must fire before the field is written, so a tracking
					// DataContext can record the original values first.
					this.SendPropertyChanging();
					this._judet_id = value;
					this.SendPropertyChanged("judet_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_judet_nume", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string judet_nume
		{
			get
			{
				return this._judet_nume;
			}
			set
			{
				if ((this._judet_nume != value))
				{
					this.SendPropertyChanging();
					this._judet_nume = value;
					this.SendPropertyChanged("judet_nume");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most two characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_judet_abbr", DbType="VarChar(2)")]
		public string judet_abbr
		{
			get
			{
				return this._judet_abbr;
			}
			set
			{
				if ((this._judet_abbr != value))
				{
					this.SendPropertyChanging();
					this._judet_abbr = value;
					this.SendPropertyChanged("judet_abbr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_judet_locuitori", DbType="Int")]
		public System.Nullable<int> judet_locuitori
		{
			get
			{
				return this._judet_locuitori;
			}
			set
			{
				if ((this._judet_locuitori != value))
				{
					this.SendPropertyChanging();
					this._judet_locuitori = value;
					this.SendPropertyChanged("judet_locuitori");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,3) keeps three decimal places, for example 1234.567; the setter itself does
		/// no rounding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_judet_supr", DbType="Decimal(18,3)")]
		public System.Nullable<decimal> judet_supr
		{
			get
			{
				return this._judet_supr;
			}
			set
			{
				if ((this._judet_supr != value))
				{
					this.SendPropertyChanging();
					this._judet_supr = value;
					this.SendPropertyChanged("judet_supr");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey pair judet_id here with judet_id_fk on arendator; terens and
		/// primaries use the same pairing.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="judet_arendator", Storage="_arendators", ThisKey="judet_id", OtherKey="judet_id_fk")]
		public EntitySet<arendator> arendators
		{
			get
			{
				return this._arendators;
			}
			set
			{
				// Assign replaces the set's contents with the given entities; the passed
				// collection itself is not kept.
				this._arendators.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="judet_teren", Storage="_terens", ThisKey="judet_id", OtherKey="judet_id_fk")]
		public EntitySet<teren> terens
		{
			get
			{
				return this._terens;
			}
			set
			{
				this._terens.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="judet_primarie", Storage="_primaries", ThisKey="judet_id", OtherKey="judet_id_fk")]
		public EntitySet<primarie> primaries
		{
			get
			{
				return this._primaries;
			}
			set
			{
				this._primaries.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips raising the event when nobody has subscribed.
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
		
		/// <summary>
		/// Setting entity.judet runs the child's own setter; for a primarie, that setter also
		/// copies judet_id into its judet_id_fk.
		/// </summary>
		private void attach_arendators(arendator entity)
		{
			this.SendPropertyChanging();
			entity.judet = this;
		}
		
		/// <summary>
		/// Detaching clears the child's reference; for a primarie this also resets its judet_id_fk
		/// to 0.
		/// </summary>
		private void detach_arendators(arendator entity)
		{
			this.SendPropertyChanging();
			entity.judet = null;
		}
		
		private void attach_terens(teren entity)
		{
			this.SendPropertyChanging();
			entity.judet = this;
		}
		
		private void detach_terens(teren entity)
		{
			this.SendPropertyChanging();
			entity.judet = null;
		}
		
		private void attach_primaries(primarie entity)
		{
			this.SendPropertyChanging();
			entity.judet = this;
		}
		
		private void detach_primaries(primarie entity)
		{
			this.SendPropertyChanging();
			entity.judet = null;
		}
	}
}
#pragma warning restore 1591
