namespace ConfEvents {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.eventos")]
	public class eventos
	{
		private int _Id;
		
		private string _nombre;
		
		private string _sede;
		
		private System.Nullable<int> _cliente;
		
		private string _imagen;
		
		private bool _bloqueada;
		
		private string _direccion;
		
		private string _poblacion;
		
		private string _provincia;
		
		private string _cp;
		
		private string _contacto;

		private string _email;

		private string _web;

		private System.Nullable<System.DateTime> _fInicio;
		
		private System.Nullable<System.DateTime> _fFin;
		
		private System.Nullable<System.DateTime> _hInicio;
		
		private System.Nullable<System.DateTime> _hFin;
		
		private string _notas;
		
		private bool _finalizado;

		private bool _coordinador;

		private string _acciones;
		
		public eventos()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombre", DbType="NVarChar(255)")]
		public string nombre
		{
			get
			{
				return this._nombre;
			}
			set
			{
				if ((this._nombre != value))
				{
					this._nombre = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sede", DbType="NVarChar(255)")]
		public string sede
		{
			get
			{
				return this._sede;
			}
			set
			{
				if ((this._sede != value))
				{
					this._sede = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cliente", DbType="Int")]
		public System.Nullable<int> cliente
		{
			get
			{
				return this._cliente;
			}
			set
			{
				if ((this._cliente != value))
				{
					this._cliente = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_imagen", DbType="NVarChar(255)")]
		public string imagen
		{
			get
			{
				return this._imagen;
			}
			set
			{
				if ((this._imagen != value))
				{
					this._imagen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bloqueada", DbType="Bit NOT NULL")]
		public bool bloqueada
		{
			get
			{
				return this._bloqueada;
			}
			set
			{
				if ((this._bloqueada != value))
				{
					this._bloqueada = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_direccion", DbType="NVarChar(255)")]
		public string direccion
		{
			get
			{
				return this._direccion;
			}
			set
			{
				if ((this._direccion != value))
				{
					this._direccion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_poblacion", DbType="NVarChar(255)")]
		public string poblacion
		{
			get
			{
				return this._poblacion;
			}
			set
			{
				if ((this._poblacion != value))
				{
					this._poblacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_provincia", DbType="NVarChar(255)")]
		public string provincia
		{
			get
			{
				return this._provincia;
			}
			set
			{
				if ((this._provincia != value))
				{
					this._provincia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cp", DbType="NVarChar(8)")]
		public string cp
		{
			get
			{
				return this._cp;
			}
			set
			{
				if ((this._cp != value))
				{
					this._cp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contacto", DbType="NVarChar(255)")]
		public string contacto
		{
			get
			{
				return this._contacto;
			}
			set
			{
				if ((this._contacto != value))
				{
					this._contacto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email", DbType="NVarChar(255)")]
		public string email
		{
			get
			{
				return this._email;
			}
			set
			{
				if ((this._email != value))
				{
					this._email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_web", DbType="NVarChar(255)")]
		public string web
		{
			get
			{
				return this._web;
			}
			set
			{
				if ((this._web != value))
				{
					this._web = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fInicio", DbType="DateTime")]
		public System.Nullable<System.DateTime> fInicio
		{
			get
			{
				return this._fInicio;
			}
			set
			{
				if ((this._fInicio != value))
				{
					this._fInicio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fFin", DbType="DateTime")]
		public System.Nullable<System.DateTime> fFin
		{
			get
			{
				return this._fFin;
			}
			set
			{
				if ((this._fFin != value))
				{
					this._fFin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hInicio", DbType="DateTime")]
		public System.Nullable<System.DateTime> hInicio
		{
			get
			{
				return this._hInicio;
			}
			set
			{
				if ((this._hInicio != value))
				{
					this._hInicio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hFin", DbType="DateTime")]
		public System.Nullable<System.DateTime> hFin
		{
			get
			{
				return this._hFin;
			}
			set
			{
				if ((this._hFin != value))
				{
					this._hFin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_notas", DbType="NVarChar(MAX)")]
		public string notas
		{
			get
			{
				return this._notas;
			}
			set
			{
				if ((this._notas != value))
				{
					this._notas = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_finalizado", DbType="Bit NOT NULL")]
		public bool finalizado
		{
			get
			{
				return this._finalizado;
			}
			set
			{
				if ((this._finalizado != value))
				{
					this._finalizado = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coordinador", DbType="Bit NOT NULL")]
		public bool coordinador
		{
			get
			{
				return this._coordinador;
			}
			set
			{
				if ((this._coordinador != value))
				{
					this._coordinador = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_acciones", DbType="NVarChar(MAX)")]
		public string acciones
		{
			get
			{
				return this._acciones;
			}
			set
			{
				if ((this._acciones != value))
				{
					this._acciones = value;
				}
			}
		}
	}

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="cevents")]
	public class DataClasses1DataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public DataClasses1DataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ceventsConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public DataClasses1DataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public DataClasses1DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public DataClasses1DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public DataClasses1DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<eventos> eventos
		{
			get
			{
				return this.GetTable<eventos>();
			}
		}
	}
}
