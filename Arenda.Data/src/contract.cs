/*
 * Holds one contract row for LINQ to SQL. Scalar columns sit in private fields behind setters that
 * skip same-value writes and otherwise raise PropertyChanging before and PropertyChanged after the
 * change. The five child collections are EntitySet instances whose attach and detach callbacks set
 * or clear each child's contract reference, so editing a set also updates the child side. The
 * three parent links are EntityRef fields whose setters move this contract between the parents'
 * contracts sets and copy the parent key into the matching foreign-key field, which is why those
 * key properties refuse direct writes once a parent object is present.
 */
#pragma warning disable 1591
/*
 * Maps a row of the contract table: a lease of a lessor's plots to a company, registered at a town hall. Its payments, obligations, plot links, notes and sheets point to it through con_id_fk.
 */
namespace Arenda.Data
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Implementing both change interfaces lets a data context learn of edits through these events
	/// as they happen.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.contract")]
	public class contract : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is sent on every PropertyChanging, so
		/// a listener learns only that something on this row is about to change, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _con_id;
		
		/// <summary>
		/// Key of the lessor; the arendator setter keeps it equal to the assigned lessor's aren_id.
		/// </summary>
		private int _aren_id_fk;
		
		private int _soc_id_fk;
		
		private int _prim_id_fk;
		
		private string _con_nr_con;
		
		private string _con_nr_inreg_primarie;
		
		private System.DateTime _con_start;
		
		private System.DateTime _con_end;
		
		private bool _con_subventie;
		
		/// <summary>
		/// Children of this contract, matched on con_id = con_id_fk; each set is created once in
		/// the constructor and its field is never reassigned afterwards.
		/// </summary>
		private EntitySet<plati> _platis;
		
		private EntitySet<obligatie> _obligaties;
		
		private EntitySet<contract_teren> _contract_terens;
		
		private EntitySet<contract_note> _contract_notes;
		
		private EntitySet<contract_fisa> _contract_fisas;
		
		/// <summary>
		/// Parent references; each stays empty until loaded or assigned, and its
		/// HasLoadedOrAssignedValue gates direct writes to the matching key property.
		/// </summary>
		private EntityRef<arendator> _arendator;
		
		private EntityRef<societate> _societate;
		
		private EntityRef<primarie> _primarie;

		/// <summary>
		/// EntitySet runs the attach callback when an item is added and the detach callback when
		/// one is removed, so each child's back-reference follows the collection.
		/// </summary>
		public contract()
		{
			this._platis = new EntitySet<plati>(new Action<plati>(this.attach_platis), new Action<plati>(this.detach_platis));
			this._obligaties = new EntitySet<obligatie>(new Action<obligatie>(this.attach_obligaties), new Action<obligatie>(this.detach_obligaties));
			this._contract_terens = new EntitySet<contract_teren>(new Action<contract_teren>(this.attach_contract_terens), new Action<contract_teren>(this.detach_contract_terens));
			this._contract_notes = new EntitySet<contract_note>(new Action<contract_note>(this.attach_contract_notes), new Action<contract_note>(this.detach_contract_notes));
			this._contract_fisas = new EntitySet<contract_fisa>(new Action<contract_fisa>(this.attach_contract_fisas), new Action<contract_fisa>(this.detach_contract_fisas));
			this._arendator = default(EntityRef<arendator>);
			this._societate = default(EntityRef<societate>);
			this._primarie = default(EntityRef<primarie>);
		}

		/// <summary>
		/// Identity key: the database fills it on insert and AutoSync.OnInsert reads it back, so a
		/// new contract has 0 here until its row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int con_id
		{
			get
			{
				return this._con_id;
			}
			set
			{
				// A write of the current value returns without events, so the tracker records no
				// change; every scalar setter in this class does the same.
				if ((this._con_id != value))
				{
					this.SendPropertyChanging();
					this._con_id = value;
					this.SendPropertyChanged("con_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_id_fk", DbType="Int NOT NULL")]
		public int aren_id_fk
		{
			get
			{
				return this._aren_id_fk;
			}
			set
			{
				if ((this._aren_id_fk != value))
				{
					// After a lessor object has been loaded or assigned, the key can change only
					// through the arendator property, so a direct write throws
					// ForeignKeyReferenceAlreadyHasValueException. Example: after arendator = a
					// with a.aren_id 7, writing 9 here throws, while writing 7 is skipped by the
					// equality check above.
					if (this._arendator.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._aren_id_fk = value;
					this.SendPropertyChanged("aren_id_fk");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soc_id_fk", DbType="Int NOT NULL")]
		public int soc_id_fk
		{
			get
			{
				return this._soc_id_fk;
			}
			set
			{
				if ((this._soc_id_fk != value))
				{
					// Same guard for the company: once societate holds an object, change the
					// company through that property.
					if (this._societate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._soc_id_fk = value;
					this.SendPropertyChanged("soc_id_fk");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prim_id_fk", DbType="Int NOT NULL")]
		public int prim_id_fk
		{
			get
			{
				return this._prim_id_fk;
			}
			set
			{
				if ((this._prim_id_fk != value))
				{
					// Same guard for the town hall, tied to the primarie reference.
					if (this._primarie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._prim_id_fk = value;
					this.SendPropertyChanged("prim_id_fk");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_nr_con", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string con_nr_con
		{
			get
			{
				return this._con_nr_con;
			}
			set
			{
				if ((this._con_nr_con != value))
				{
					this.SendPropertyChanging();
					this._con_nr_con = value;
					this.SendPropertyChanged("con_nr_con");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_nr_inreg_primarie", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string con_nr_inreg_primarie
		{
			get
			{
				return this._con_nr_inreg_primarie;
			}
			set
			{
				if ((this._con_nr_inreg_primarie != value))
				{
					this.SendPropertyChanging();
					this._con_nr_inreg_primarie = value;
					this.SendPropertyChanged("con_nr_inreg_primarie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_start", DbType="DateTime NOT NULL")]
		public System.DateTime con_start
		{
			get
			{
				return this._con_start;
			}
			set
			{
				if ((this._con_start != value))
				{
					this.SendPropertyChanging();
					this._con_start = value;
					this.SendPropertyChanged("con_start");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_end", DbType="DateTime NOT NULL")]
		public System.DateTime con_end
		{
			get
			{
				return this._con_end;
			}
			set
			{
				if ((this._con_end != value))
				{
					this.SendPropertyChanging();
					this._con_end = value;
					this.SendPropertyChanged("con_end");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_subventie", DbType="Bit NOT NULL")]
		public bool con_subventie
		{
			get
			{
				return this._con_subventie;
			}
			set
			{
				if ((this._con_subventie != value))
				{
					this.SendPropertyChanging();
					this._con_subventie = value;
					this.SendPropertyChanged("con_subventie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="contract_plati", Storage="_platis", ThisKey="con_id", OtherKey="con_id_fk")]
		public EntitySet<plati> platis
		{
			get
			{
				return this._platis;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of swapping the
				// set object, so attach and detach still run for each item that enters or leaves.
				this._platis.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="contract_obligatie", Storage="_obligaties", ThisKey="con_id", OtherKey="con_id_fk")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="contract_contract_teren", Storage="_contract_terens", ThisKey="con_id", OtherKey="con_id_fk")]
		public EntitySet<contract_teren> contract_terens
		{
			get
			{
				return this._contract_terens;
			}
			set
			{
				this._contract_terens.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="contract_contract_note", Storage="_contract_notes", ThisKey="con_id", OtherKey="con_id_fk")]
		public EntitySet<contract_note> contract_notes
		{
			get
			{
				return this._contract_notes;
			}
			set
			{
				this._contract_notes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="contract_contract_fisa", Storage="_contract_fisas", ThisKey="con_id", OtherKey="con_id_fk")]
		public EntitySet<contract_fisa> contract_fisas
		{
			get
			{
				return this._contract_fisas;
			}
			set
			{
				this._contract_fisas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="arendator_contract", Storage="_arendator", ThisKey="aren_id_fk", OtherKey="aren_id", IsForeignKey=true)]
		public arendator arendator
		{
			get
			{
				return this._arendator.Entity;
			}
			set
			{
				arendator previousValue = this._arendator.Entity;
				// The block runs when the lessor really changes or when the reference was never
				// loaded or assigned, so even a first assignment of null or of the current value
				// marks it as assigned.
				if (((previousValue != value) 
							|| (this._arendator.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this contract leaves the old lessor's
						// set, so if that removal reaches back into this setter it finds no
						// previous lessor and does not remove again.
						this._arendator.Entity = null;
						previousValue.contracts.Remove(this);
					}
					this._arendator.Entity = value;
					if ((value != null))
					{
						value.contracts.Add(this);
						// The key goes into the field, not the aren_id_fk property, so the guard
						// there is bypassed and no aren_id_fk change is announced; only arendator
						// is. Example: a lessor with aren_id 7 leaves _aren_id_fk at 7.
						this._aren_id_fk = value.aren_id;
					}
					else
					{
						// Clearing the lessor resets the key to 0.
						this._aren_id_fk = default(int);
					}
					this.SendPropertyChanged("arendator");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="societate_contract", Storage="_societate", ThisKey="soc_id_fk", OtherKey="soc_id", IsForeignKey=true)]
		public societate societate
		{
			get
			{
				return this._societate.Entity;
			}
			set
			{
				societate previousValue = this._societate.Entity;
				if (((previousValue != value) 
							|| (this._societate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._societate.Entity = null;
						previousValue.contracts.Remove(this);
					}
					this._societate.Entity = value;
					if ((value != null))
					{
						value.contracts.Add(this);
						// The company key is copied into the field the same way as the lessor key
						// above.
						this._soc_id_fk = value.soc_id;
					}
					else
					{
						this._soc_id_fk = default(int);
					}
					this.SendPropertyChanged("societate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="primarie_contract", Storage="_primarie", ThisKey="prim_id_fk", OtherKey="prim_id", IsForeignKey=true)]
		public primarie primarie
		{
			get
			{
				return this._primarie.Entity;
			}
			set
			{
				primarie previousValue = this._primarie.Entity;
				if (((previousValue != value) 
							|| (this._primarie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._primarie.Entity = null;
						previousValue.contracts.Remove(this);
					}
					this._primarie.Entity = value;
					if ((value != null))
					{
						value.contracts.Add(this);
						this._prim_id_fk = value.prim_id;
					}
					else
					{
						// Clearing the town hall resets prim_id_fk to 0.
						this._prim_id_fk = default(int);
					}
					this.SendPropertyChanged("primarie");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Events are raised only when a handler is subscribed; both raisers are virtual, so a
			// subclass can change how notifications go out.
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
		/// Run by the platis set when a payment is added: this contract announces a pending change,
		/// then the payment's contract reference is pointed here.
		/// </summary>
		private void attach_platis(plati entity)
		{
			this.SendPropertyChanging();
			entity.contract = this;
		}
		
		/// <summary>
		/// Run when a payment leaves the set: the payment's contract reference is cleared.
		/// </summary>
		private void detach_platis(plati entity)
		{
			this.SendPropertyChanging();
			entity.contract = null;
		}
		
		private void attach_obligaties(obligatie entity)
		{
			this.SendPropertyChanging();
			entity.contract = this;
		}
		
		private void detach_obligaties(obligatie entity)
		{
			this.SendPropertyChanging();
			entity.contract = null;
		}
		
		private void attach_contract_terens(contract_teren entity)
		{
			this.SendPropertyChanging();
			entity.contract = this;
		}
		
		private void detach_contract_terens(contract_teren entity)
		{
			this.SendPropertyChanging();
			entity.contract = null;
		}
		
		private void attach_contract_notes(contract_note entity)
		{
			this.SendPropertyChanging();
			entity.contract = this;
		}
		
		private void detach_contract_notes(contract_note entity)
		{
			this.SendPropertyChanging();
			entity.contract = null;
		}
		
		/// <summary>
		/// The sheets set follows the same pattern; contract_fisa's contract setter then copies
		/// con_id into the sheet's con_id_fk.
		/// </summary>
		private void attach_contract_fisas(contract_fisa entity)
		{
			this.SendPropertyChanging();
			entity.contract = this;
		}
		
		private void detach_contract_fisas(contract_fisa entity)
		{
			this.SendPropertyChanging();
			entity.contract = null;
		}
	}
}
#pragma warning restore 1591
