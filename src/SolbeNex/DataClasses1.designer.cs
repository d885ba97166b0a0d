using System;
using System.ComponentModel;
using System.Data.Linq;

namespace SolbeNex
{
	public class DataClasses1DataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
	    public DataClasses1DataContext() : 
	base(global::SolbeNex.Properties.Settings.Default.ChikiDBConnectionString, mappingSource)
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
		public System.Data.Linq.Table<Personas_Client> Personas_Clients
		{
			get
			{
				return this.GetTable<Personas_Client>();
			}
		}
		public System.Data.Linq.Table<Personas> Personas
		{
			get
			{
				return this.GetTable<Personas>();
			}
		}
		public System.Data.Linq.Table<Tiquets> Tiquets
		{
			get
			{
				return this.GetTable<Tiquets>();
			}
		}
		public System.Data.Linq.Table<linia_producteSet> linia_producteSets
		{
			get
			{
				return this.GetTable<linia_producteSet>();
			}
		}
		public System.Data.Linq.Table<Productes> Productes
		{
			get
			{
				return this.GetTable<Productes>();
			}
		}
		public System.Data.Linq.Table<Productes_Reserva> Productes_Reservas
		{
			get
			{
				return this.GetTable<Productes_Reserva>();
			}
		}
	}
	[global::System.Data.Linq.Mapping.TableAttribute()]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Personas_Client : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Codi;
		private string _Mail;
		private string _Password;
		private EntityRef<Personas> _Personas;
		private bool serializing;
		public Personas_Client()
		{
			this.Initialize();
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codi", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int Codi
		{
			get
			{
				return this._Codi;
			}
			set
			{
				if ((this._Codi != value))
				{
					this.SendPropertyChanging();
					this._Codi = value;
					this.SendPropertyChanged("Codi");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mail", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string Mail
		{
			get
			{
				return this._Mail;
			}
			set
			{
				if ((this._Mail != value))
				{
					this.SendPropertyChanging();
					this._Mail = value;
					this.SendPropertyChanged("Mail");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personas_Client_Personas", Storage="_Personas", ThisKey="Codi", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public Personas Personas
		{
			get
			{
				if ((serializing && !this._Personas.HasLoadedOrAssignedValue))
				{
					return null;
				}
				return this._Personas.Entity;
			}
			set
			{
				Personas previousValue = this._Personas.Entity;
				if (((previousValue != value) 
							|| (this._Personas.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Personas.Entity = null;
						previousValue.Personas_Client = null;
					}
					this._Personas.Entity = value;
					if ((value != null))
					{
						value.Personas_Client = this;
					}
					this.SendPropertyChanged("Personas");
				}
			}
		}
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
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
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		private void Initialize()
		{
			this._Personas = default(EntityRef<Personas>);
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			Initialize();
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = true;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = false;
		}
	}
	[global::System.Data.Linq.Mapping.TableAttribute()]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Personas : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private string _Nom;
		private string _Cognom1;
		private string _Cognom2;
		private string _Dni;
		private string _Adreça;
		private string _Provincia;
		private string _Telefon1;
		private string _Telefon2;
		private string _Reserva_id;
		private EntitySet<Tiquets> _Tiquets;
		private EntitySet<Productes_Reserva> _Productes_Reservas;
		private EntityRef<Personas_Client> _Personas_Client;
		private bool serializing;
		public Personas()
		{
			this.Initialize();
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
					if (this._Personas_Client.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nom")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string Nom
		{
			get
			{
				return this._Nom;
			}
			set
			{
				if ((this._Nom != value))
				{
					this.SendPropertyChanging();
					this._Nom = value;
					this.SendPropertyChanged("Nom");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cognom1")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string Cognom1
		{
			get
			{
				return this._Cognom1;
			}
			set
			{
				if ((this._Cognom1 != value))
				{
					this.SendPropertyChanging();
					this._Cognom1 = value;
					this.SendPropertyChanged("Cognom1");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cognom2")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string Cognom2
		{
			get
			{
				return this._Cognom2;
			}
			set
			{
				if ((this._Cognom2 != value))
				{
					this.SendPropertyChanging();
					this._Cognom2 = value;
					this.SendPropertyChanged("Cognom2");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dni")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string Dni
		{
			get
			{
				return this._Dni;
			}
			set
			{
				if ((this._Dni != value))
				{
					this.SendPropertyChanging();
					this._Dni = value;
					this.SendPropertyChanged("Dni");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adreça")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string Adreça
		{
			get
			{
				return this._Adreça;
			}
			set
			{
				if ((this._Adreça != value))
				{
					this.SendPropertyChanging();
					this._Adreça = value;
					this.SendPropertyChanged("Adreça");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provincia")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string Provincia
		{
			get
			{
				return this._Provincia;
			}
			set
			{
				if ((this._Provincia != value))
				{
					this.SendPropertyChanging();
					this._Provincia = value;
					this.SendPropertyChanged("Provincia");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefon1")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string Telefon1
		{
			get
			{
				return this._Telefon1;
			}
			set
			{
				if ((this._Telefon1 != value))
				{
					this.SendPropertyChanging();
					this._Telefon1 = value;
					this.SendPropertyChanged("Telefon1");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefon2")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string Telefon2
		{
			get
			{
				return this._Telefon2;
			}
			set
			{
				if ((this._Telefon2 != value))
				{
					this.SendPropertyChanging();
					this._Telefon2 = value;
					this.SendPropertyChanged("Telefon2");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reserva_id")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public string Reserva_id
		{
			get
			{
				return this._Reserva_id;
			}
			set
			{
				if ((this._Reserva_id != value))
				{
					this.SendPropertyChanging();
					this._Reserva_id = value;
					this.SendPropertyChanged("Reserva_id");
				}
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personas_Tiquets", Storage="_Tiquets", ThisKey="Id", OtherKey="Client_id")]
		public EntitySet<Tiquets> Tiquets
		{
			get
			{
				if ((serializing && !this._Tiquets.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._Tiquets;
			}
			set
			{
				this._Tiquets.Assign(value);
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personas_Productes_Reserva", Storage="_Productes_Reservas", ThisKey="Id", OtherKey="Persona_id")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12, EmitDefaultValue=false)]
		public EntitySet<Productes_Reserva> Productes_Reservas
		{
			get
			{
				if ((serializing && !this._Productes_Reservas.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._Productes_Reservas;
			}
			set
			{
				this._Productes_Reservas.Assign(value);
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personas_Client_Personas", Storage="_Personas_Client", ThisKey="Id", OtherKey="Codi", IsForeignKey=true)]
		public Personas_Client Personas_Client
		{
			get
			{
				return this._Personas_Client.Entity;
			}
			set
			{
				Personas_Client previousValue = this._Personas_Client.Entity;
				if (((previousValue != value) 
							|| (this._Personas_Client.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Personas_Client.Entity = null;
						previousValue.Personas = null;
					}
					this._Personas_Client.Entity = value;
					if ((value != null))
					{
						value.Personas = this;
						this._Id = value.Codi;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Personas_Client");
				}
			}
		}
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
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
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		private void attach_Tiquets(Tiquets entity)
		{
			this.SendPropertyChanging();
			entity.Personas = this;
		}
		private void detach_Tiquets(Tiquets entity)
		{
			this.SendPropertyChanging();
			entity.Personas = null;
		}
		private void attach_Productes_Reservas(Productes_Reserva entity)
		{
			this.SendPropertyChanging();
			entity.Personas = this;
		}
		private void detach_Productes_Reservas(Productes_Reserva entity)
		{
			this.SendPropertyChanging();
			entity.Personas = null;
		}
		private void Initialize()
		{
			this._Tiquets = new EntitySet<Tiquets>(new System.Action<Tiquets>(this.attach_Tiquets), new System.Action<Tiquets>(this.detach_Tiquets));
			this._Productes_Reservas = new EntitySet<Productes_Reserva>(new System.Action<Productes_Reserva>(this.attach_Productes_Reservas), new System.Action<Productes_Reserva>(this.detach_Productes_Reservas));
			this._Personas_Client = default(EntityRef<Personas_Client>);
		}
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			Initialize();
		}
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = true;
		}
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = false;
		}
	}
	[global::System.Data.Linq.Mapping.TableAttribute()]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Tiquets : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private System.Nullable<int> _Client_id;
		private System.Nullable<int> _codi_tiquet;
		private System.Nullable<int> _Estat;
		private System.Nullable<System.DateTime> _Data_act;
		private EntitySet<linia_producteSet> _linia_productes;
		private EntityRef<Personas> _Personas;
		private bool serializing;
		public Tiquets()
		{
			this.Initialize();
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Client_id")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Nullable<int> Client_id
		{
			get
			{
				return this._Client_id;
			}
			set
			{
				if ((this._Client_id != value))
				{
					if (this._Personas.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Client_id = value;
					this.SendPropertyChanged("Client_id");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codi_tiquet")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public System.Nullable<int> codi_tiquet
		{
			get
			{
				return this._codi_tiquet;
			}
			set
			{
				if ((this._codi_tiquet != value))
				{
					this.SendPropertyChanging();
					this._codi_tiquet = value;
					this.SendPropertyChanged("codi_tiquet");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Estat")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public System.Nullable<int> Estat
		{
			get
			{
				return this._Estat;
			}
			set
			{
				if ((this._Estat != value))
				{
					this.SendPropertyChanging();
					this._Estat = value;
					this.SendPropertyChanged("Estat");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_act")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.Nullable<System.DateTime> Data_act
		{
			get
			{
				return this._Data_act;
			}
			set
			{
				if ((this._Data_act != value))
				{
					this.SendPropertyChanging();
					this._Data_act = value;
					this.SendPropertyChanged("Data_act");
				}
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tiquets_linia_producteSet", Storage="_linia_productes", ThisKey="Id", OtherKey="Tiquet_id")]
		public EntitySet<linia_producteSet> linia_producteSets
		{
			get
			{
				if ((serializing && !this._linia_productes.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._linia_productes;
			}
			set
			{
				this._linia_productes.Assign(value);
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personas_Tiquets", Storage="_Personas", ThisKey="Client_id", OtherKey="Id", IsForeignKey=true)]
		public Personas Personas
		{
			get
			{
				return this._Personas.Entity;
			}
			set
			{
				Personas previousValue = this._Personas.Entity;
				if (((previousValue != value) 
							|| (this._Personas.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Personas.Entity = null;
						previousValue.Tiquets.Remove(this);
					}
					this._Personas.Entity = value;
					if ((value != null))
					{
						value.Tiquets.Add(this);
						this._Client_id = value.Id;
					}
					else
					{
						this._Client_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("Personas");
				}
			}
		}
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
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
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		private void attach_linia_productes(linia_producteSet entity)
		{
			this.SendPropertyChanging();
			entity.Tiquets = this;
		}
		private void detach_linia_productes(linia_producteSet entity)
		{
			this.SendPropertyChanging();
			entity.Tiquets = null;
		}
		private void Initialize()
		{
			this._linia_productes = new EntitySet<linia_producteSet>(new System.Action<linia_producteSet>(this.attach_linia_productes), new System.Action<linia_producteSet>(this.detach_linia_productes));
			this._Personas = default(EntityRef<Personas>);
		}
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			Initialize();
		}
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = true;
		}
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
