#pragma warning disable 1591

namespace Arenda.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class teren_get_allResult
	{
		
		private int _teren_id;
		
		private string _teren_ident;
		
		private string _teren_titlu;
		
		private string _teren_comuna;
		
		private string _teren_sat;
		
		private decimal _teren_suprafata;
		
		private string _teren_denumire;
		
		private string _teren_bloc_fizic;
		
		private int _judet_id;
		
		private string _judet_nume;
		
		private int _aren_id;
		
		private string _aren_nume;
		
		private string _aren_prenume;
		
		private System.Nullable<int> _con_id;
		
		private string _con_nr_con;
		
    public teren_get_allResult()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_teren_id", DbType="Int NOT NULL")]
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
					this._teren_id = value;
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
					this._teren_ident = value;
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
					this._teren_titlu = value;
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
					this._teren_comuna = value;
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
					this._teren_sat = value;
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
					this._teren_suprafata = value;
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
					this._teren_denumire = value;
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
					this._teren_bloc_fizic = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_judet_id", DbType="Int NOT NULL")]
		public int judet_id
		{
			get
			{
				return this._judet_id;
			}
			set
			{
				if ((this._judet_id != value))
				{
					this._judet_id = value;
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
					this._judet_nume = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aren_id", DbType="Int NOT NULL")]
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
					this._aren_id = value;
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
					this._aren_nume = value;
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
					this._aren_prenume = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_id", DbType="Int")]
		public System.Nullable<int> con_id
		{
			get
			{
				return this._con_id;
			}
			set
			{
				if ((this._con_id != value))
				{
					this._con_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_con_nr_con", DbType="VarChar(50)")]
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
					this._con_nr_con = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
