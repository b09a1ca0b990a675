#pragma warning disable 1591

namespace Arenda.Data
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.arendator")]
	public class arendator : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _aren_id;
		
		private string _aren_nume;
		
		private string _aren_prenume;
		
		private string _aren_adresa;
		
		private string _aren_cnp;
		
		private string _aren_ci;
		
		private string _aren_loc;
		
		private System.Nullable<int> _judet_id_fk;
		
		private EntitySet<contract> _contracts;
		
		private EntitySet<teren> _terens;
		
		private EntityRef<judet> _judet;

		public arendator()
		{
			this._contracts = new EntitySet<contract>(new Action<contract>(this.attach_contracts), new Action<contract>(this.detach_contracts));
			this._terens = new EntitySet<teren>(new Action<teren>(this.attach_terens), new Action<teren>(this.detach_terens));
			this._judet = default(EntityRef<judet>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int aren_id
		{
			get
			{
				return this._aren_id;
			}
			set
			{
				if ((this._aren_id != value))
				{
					this.SendPropertyChanging();
					this._aren_id = value;
					this.SendPropertyChanged("aren_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_nume", DbType="VarChar(128)")]
		public string aren_nume
		{
			get
			{
				return this._aren_nume;
			}
			set
			{
				if ((this._aren_nume != value))
				{
					this.SendPropertyChanging();
					this._aren_nume = value;
					this.SendPropertyChanged("aren_nume");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_prenume", DbType="VarChar(128)")]
		public string aren_prenume
		{
			get
			{
				return this._aren_prenume;
			}
			set
			{
				if ((this._aren_prenume != value))
				{
					this.SendPropertyChanging();
					this._aren_prenume = value;
					this.SendPropertyChanged("aren_prenume");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_adresa", DbType="VarChar(256)")]
		public string aren_adresa
		{
			get
			{
				return this._aren_adresa;
			}
			set
			{
				if ((this._aren_adresa != value))
				{
					this.SendPropertyChanging();
					this._aren_adresa = value;
					this.SendPropertyChanged("aren_adresa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_cnp", DbType="VarChar(50)")]
		public string aren_cnp
		{
			get
			{
				return this._aren_cnp;
			}
			set
			{
				if ((this._aren_cnp != value))
				{
					this.SendPropertyChanging();
					this._aren_cnp = value;
					this.SendPropertyChanged("aren_cnp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_ci", DbType="VarChar(50)")]
		public string aren_ci
		{
			get
			{
				return this._aren_ci;
			}
			set
			{
				if ((this._aren_ci != value))
				{
					this.SendPropertyChanging();
					this._aren_ci = value;
					this.SendPropertyChanged("aren_ci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_loc", DbType="VarChar(50)")]
		public string aren_loc
		{
			get
			{
				return this._aren_loc;
			}
			set
			{
				if ((this._aren_loc != value))
				{
					this.SendPropertyChanging();
					this._aren_loc = value;
					this.SendPropertyChanged("aren_loc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_judet_id_fk", DbType="Int")]
		public System.Nullable<int> judet_id_fk
		{
			get
			{
				return this._judet_id_fk;
			}
			set
			{
				if ((this._judet_id_fk != value))
				{
					if (this._judet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._judet_id_fk = value;
					this.SendPropertyChanged("judet_id_fk");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="arendator_contract", Storage="_contracts", ThisKey="aren_id", OtherKey="aren_id_fk")]
		public EntitySet<contract> contracts
		{
			get
			{
				return this._contracts;
			}
			set
			{
				this._contracts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="arendator_teren", Storage="_terens", ThisKey="aren_id", OtherKey="aren_id_fk")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="judet_arendator", Storage="_judet", ThisKey="judet_id_fk", OtherKey="judet_id", IsForeignKey=true)]
		public judet judet
		{
			get
			{
				return this._judet.Entity;
			}
			set
			{
				judet previousValue = this._judet.Entity;
				if (((previousValue != value) 
							|| (this._judet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._judet.Entity = null;
						previousValue.arendators.Remove(this);
					}
					this._judet.Entity = value;
					if ((value != null))
					{
						value.arendators.Add(this);
						this._judet_id_fk = value.judet_id;
					}
					else
					{
						this._judet_id_fk = default(Nullable<int>);
					}
					this.SendPropertyChanged("judet");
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
		
		private void attach_contracts(contract entity)
		{
			this.SendPropertyChanging();
			entity.arendator = this;
		}
		
		private void detach_contracts(contract entity)
		{
			this.SendPropertyChanging();
			entity.arendator = null;
		}
		
		private void attach_terens(teren entity)
		{
			this.SendPropertyChanging();
			entity.arendator = this;
		}
		
		private void detach_terens(teren entity)
		{
			this.SendPropertyChanging();
			entity.arendator = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.teren")]
	public class teren : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _teren_id;
		
		private string _teren_titlu;
		
		private string _teren_ident;
		
		private string _teren_sat;
		
		private string _teren_comuna;
		
		private int _judet_id_fk;
		
		private int _aren_id_fk;
		
		private decimal _teren_suprafata;
		
		private string _teren_denumire;

		private string _teren_bloc_fizic;

		private EntitySet<contract_teren> _contract_terens;
		
		private EntityRef<arendator> _arendator;
		
		private EntityRef<judet> _judet;

		public teren()
		{
			this._contract_terens = new EntitySet<contract_teren>(new Action<contract_teren>(this.attach_contract_terens), new Action<contract_teren>(this.detach_contract_terens));
			this._arendator = default(EntityRef<arendator>);
			this._judet = default(EntityRef<judet>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_teren_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int teren_id
		{
			get
			{
				return this._teren_id;
			}
			set
			{
				if ((this._teren_id != value))
				{
					this.SendPropertyChanging();
					this._teren_id = value;
					this.SendPropertyChanged("teren_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_teren_titlu", DbType="VarChar(50)")]
		public string teren_titlu
		{
			get
			{
				return this._teren_titlu;
			}
			set
			{
				if ((this._teren_titlu != value))
				{
					this.SendPropertyChanging();
					this._teren_titlu = value;
					this.SendPropertyChanged("teren_titlu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_teren_ident", DbType="VarChar(50)")]
		public string teren_ident
		{
			get
			{
				return this._teren_ident;
			}
			set
			{
				if ((this._teren_ident != value))
				{
					this.SendPropertyChanging();
					this._teren_ident = value;
					this.SendPropertyChanged("teren_ident");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_teren_sat", DbType="VarChar(50)")]
		public string teren_sat
		{
			get
			{
				return this._teren_sat;
			}
			set
			{
				if ((this._teren_sat != value))
				{
					this.SendPropertyChanging();
					this._teren_sat = value;
					this.SendPropertyChanged("teren_sat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_teren_comuna", DbType="VarChar(50)")]
		public string teren_comuna
		{
			get
			{
				return this._teren_comuna;
			}
			set
			{
				if ((this._teren_comuna != value))
				{
					this.SendPropertyChanging();
					this._teren_comuna = value;
					this.SendPropertyChanged("teren_comuna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_judet_id_fk", DbType="Int NOT NULL")]
		public int judet_id_fk
		{
			get
			{
				return this._judet_id_fk;
			}
			set
			{
				if ((this._judet_id_fk != value))
				{
					if (this._judet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._judet_id_fk = value;
					this.SendPropertyChanged("judet_id_fk");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_teren_suprafata", DbType="Decimal(18,3) NOT NULL")]
		public decimal teren_suprafata
		{
			get
			{
				return this._teren_suprafata;
			}
			set
			{
				if ((this._teren_suprafata != value))
				{
					this.SendPropertyChanging();
					this._teren_suprafata = value;
					this.SendPropertyChanged("teren_suprafata");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_teren_denumire", DbType="VarChar(50)")]
		public string teren_denumire
		{
			get
			{
				return this._teren_denumire;
			}
			set
			{
				if ((this._teren_denumire != value))
				{
					this.SendPropertyChanging();
					this._teren_denumire = value;
					this.SendPropertyChanged("teren_denumire");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_teren_bloc_fizic", DbType="VarChar(50)")]
		public string teren_bloc_fizic
		{
			get
			{
				return this._teren_bloc_fizic;
			}
			set
			{
				if ((this._teren_bloc_fizic != value))
				{
					this.SendPropertyChanging();
					this._teren_bloc_fizic = value;
					this.SendPropertyChanged("teren_bloc_fizic");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="teren_contract_teren", Storage="_contract_terens", ThisKey="teren_id", OtherKey="teren_id_fk")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="arendator_teren", Storage="_arendator", ThisKey="aren_id_fk", OtherKey="aren_id", IsForeignKey=true)]
		public arendator arendator
		{
			get
			{
				return this._arendator.Entity;
			}
			set
			{
				arendator previousValue = this._arendator.Entity;
				if (((previousValue != value) 
							|| (this._arendator.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._arendator.Entity = null;
						previousValue.terens.Remove(this);
					}
					this._arendator.Entity = value;
					if ((value != null))
					{
						value.terens.Add(this);
						this._aren_id_fk = value.aren_id;
					}
					else
					{
						this._aren_id_fk = default(int);
					}
					this.SendPropertyChanged("arendator");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="judet_teren", Storage="_judet", ThisKey="judet_id_fk", OtherKey="judet_id", IsForeignKey=true)]
		public judet judet
		{
			get
			{
				return this._judet.Entity;
			}
			set
			{
				judet previousValue = this._judet.Entity;
				if (((previousValue != value) 
							|| (this._judet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._judet.Entity = null;
						previousValue.terens.Remove(this);
					}
					this._judet.Entity = value;
					if ((value != null))
					{
						value.terens.Add(this);
						this._judet_id_fk = value.judet_id;
					}
					else
					{
						this._judet_id_fk = default(int);
					}
					this.SendPropertyChanged("judet");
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
		
		private void attach_contract_terens(contract_teren entity)
		{
			this.SendPropertyChanging();
			entity.teren = this;
		}
		
		private void detach_contract_terens(contract_teren entity)
		{
			this.SendPropertyChanging();
			entity.teren = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.plati")]
	public class plati : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _pl_id;
		
		private int _con_id_fk;
		
		private System.Nullable<int> _prod_id_fk;
		
		private System.DateTime _pl_data_intro;
		
		private System.DateTime _pl_data;
		
		private decimal _pl_cant;
		
		private decimal _pl_val;
		
		private string _pl_factura;
		
		private int _pl_an;
		
		private EntityRef<contract> _contract;

		public plati()
		{
			this._contract = default(EntityRef<contract>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pl_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int pl_id
		{
			get
			{
				return this._pl_id;
			}
			set
			{
				if ((this._pl_id != value))
				{
					this.SendPropertyChanging();
					this._pl_id = value;
					this.SendPropertyChanged("pl_id");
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
					this.SendPropertyChanging();
					this._prod_id_fk = value;
					this.SendPropertyChanged("prod_id_fk");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pl_data_intro", DbType="DateTime NOT NULL")]
		public System.DateTime pl_data_intro
		{
			get
			{
				return this._pl_data_intro;
			}
			set
			{
				if ((this._pl_data_intro != value))
				{
					this.SendPropertyChanging();
					this._pl_data_intro = value;
					this.SendPropertyChanged("pl_data_intro");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pl_data", DbType="DateTime NOT NULL")]
		public System.DateTime pl_data
		{
			get
			{
				return this._pl_data;
			}
			set
			{
				if ((this._pl_data != value))
				{
					this.SendPropertyChanging();
					this._pl_data = value;
					this.SendPropertyChanged("pl_data");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pl_cant", DbType="Decimal(18,3) NOT NULL")]
		public decimal pl_cant
		{
			get
			{
				return this._pl_cant;
			}
			set
			{
				if ((this._pl_cant != value))
				{
					this.SendPropertyChanging();
					this._pl_cant = value;
					this.SendPropertyChanged("pl_cant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pl_val", DbType="Decimal(18,3) NOT NULL")]
		public decimal pl_val
		{
			get
			{
				return this._pl_val;
			}
			set
			{
				if ((this._pl_val != value))
				{
					this.SendPropertyChanging();
					this._pl_val = value;
					this.SendPropertyChanged("pl_val");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pl_factura", DbType="VarChar(32)")]
		public string pl_factura
		{
			get
			{
				return this._pl_factura;
			}
			set
			{
				if ((this._pl_factura != value))
				{
					this.SendPropertyChanging();
					this._pl_factura = value;
					this.SendPropertyChanged("pl_factura");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pl_an", DbType="Int NOT NULL")]
		public int pl_an
		{
			get
			{
				return this._pl_an;
			}
			set
			{
				if ((this._pl_an != value))
				{
					this.SendPropertyChanging();
					this._pl_an = value;
					this.SendPropertyChanged("pl_an");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="contract_plati", Storage="_contract", ThisKey="con_id_fk", OtherKey="con_id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.platis.Remove(this);
					}
					this._contract.Entity = value;
					if ((value != null))
					{
						value.platis.Add(this);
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
