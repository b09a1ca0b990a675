#pragma warning disable 1591

namespace Arenda.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class pl_get_allResult
	{
		
		private int _pl_id;
		
		private int _pl_an;
		
		private decimal _pl_cant;
		
		private System.DateTime _pl_data;
		
		private System.DateTime _pl_data_intro;
		
		private string _pl_factura;
		
		private decimal _pl_val;
		
		private System.Nullable<int> _prod_id_fk;
		
		private int _con_id_fk;
		
		private string _con_nr_con;
		
		private string _aren_cnp;
		
		private string _aren_nume;
		
		private string _aren_prenume;
		
		private string _prod_nume;
		
    public pl_get_allResult()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pl_id", DbType="Int NOT NULL")]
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
					this._pl_id = value;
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
					this._pl_an = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pl_cant", DbType="Decimal(0,0) NOT NULL")]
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
					this._pl_cant = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pl_data", DbType="Date NOT NULL")]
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
					this._pl_data = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pl_data_intro", DbType="Date NOT NULL")]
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
					this._pl_data_intro = value;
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
					this._pl_factura = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pl_val", DbType="Decimal(0,0) NOT NULL")]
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
					this._pl_val = value;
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
					this._prod_id_fk = value;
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
					this._con_id_fk = value;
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
					this._aren_cnp = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prod_nume", DbType="NVarChar(50)")]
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
					this._prod_nume = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
