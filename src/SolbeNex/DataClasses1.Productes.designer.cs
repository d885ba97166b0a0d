namespace SolbeNex {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class linia_producteSet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private double _Preu;
		
		private int _Quantitat;
		
		private int _Tiquet_id;
		
		private int _producte_id;
		
		private EntityRef<Tiquets> _Tiquets;
		
		private EntityRef<Productes> _Productes;
		
		public linia_producteSet()
		{
			this.Initialize();
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Preu")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public double Preu
		{
			get
			{
				return this._Preu;
			}
			set
			{
				if ((this._Preu != value))
				{
					this.SendPropertyChanging();
					this._Preu = value;
					this.SendPropertyChanged("Preu");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantitat")]
		public int Quantitat
		{
			get
			{
				return this._Quantitat;
			}
			set
			{
				if ((this._Quantitat != value))
				{
					this.SendPropertyChanging();
					this._Quantitat = value;
					this.SendPropertyChanged("Quantitat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tiquet_id")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public int Tiquet_id
		{
			get
			{
				return this._Tiquet_id;
			}
			set
			{
				if ((this._Tiquet_id != value))
				{
					if (this._Tiquets.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Tiquet_id = value;
					this.SendPropertyChanged("Tiquet_id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_producte_id")]
		public int producte_id
		{
			get
			{
				return this._producte_id;
			}
			set
			{
				if ((this._producte_id != value))
				{
					if (this._Productes.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._producte_id = value;
					this.SendPropertyChanged("producte_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tiquets_linia_producteSet", Storage="_Tiquets", ThisKey="Tiquet_id", OtherKey="Id", IsForeignKey=true)]
		public Tiquets Tiquets
		{
			get
			{
				return this._Tiquets.Entity;
			}
			set
			{
				Tiquets previousValue = this._Tiquets.Entity;
				if (((previousValue != value) 
							|| (this._Tiquets.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tiquets.Entity = null;
						previousValue.linia_producteSets.Remove(this);
					}
					this._Tiquets.Entity = value;
					if ((value != null))
					{
						value.linia_producteSets.Add(this);
						this._Tiquet_id = value.Id;
					}
					else
					{
						this._Tiquet_id = default(int);
					}
					this.SendPropertyChanged("Tiquets");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Productes_linia_producteSet", Storage="_Productes", ThisKey="producte_id", OtherKey="Id", IsForeignKey=true)]
		public Productes Productes
		{
			get
			{
				return this._Productes.Entity;
			}
			set
			{
				Productes previousValue = this._Productes.Entity;
				if (((previousValue != value) 
							|| (this._Productes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Productes.Entity = null;
						previousValue.linia_producteSets.Remove(this);
					}
					this._Productes.Entity = value;
					if ((value != null))
					{
						value.linia_producteSets.Add(this);
						this._producte_id = value.Id;
					}
					else
					{
						this._producte_id = default(int);
					}
					this.SendPropertyChanged("Productes");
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
		
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		private void Initialize()
		{
			this._Tiquets = default(EntityRef<Tiquets>);
			this._Productes = default(EntityRef<Productes>);
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class Productes : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Descripcio;
		
		private double _Preu;
		
		private string _Nom;
		
		private EntitySet<linia_producteSet> _linia_productes;
		
		private bool serializing;
		
		public Productes()
		{
			this.Initialize();
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcio", CanBeNull=false)]
		public string Descripcio
		{
			get
			{
				return this._Descripcio;
			}
			set
			{
				if ((this._Descripcio != value))
				{
					this.SendPropertyChanging();
					this._Descripcio = value;
					this.SendPropertyChanged("Descripcio");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Preu")]
		public double Preu
		{
			get
			{
				return this._Preu;
			}
			set
			{
				if ((this._Preu != value))
				{
					this.SendPropertyChanging();
					this._Preu = value;
					this.SendPropertyChanged("Preu");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nom", CanBeNull=false)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Productes_linia_producteSet", Storage="_linia_productes", ThisKey="Id", OtherKey="producte_id")]
		public EntitySet<linia_producteSet> linia_producteSets
		{
			get
			{
				if ((this.serializing 
							&& (this._linia_productes.HasLoadedOrAssignedValues == false)))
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
		
		private void attach_linia_productes(linia_producteSet entity)
		{
			this.SendPropertyChanging();
			entity.Productes = this;
		}
		
		private void detach_linia_productes(linia_producteSet entity)
		{
			this.SendPropertyChanging();
			entity.Productes = null;
		}
		
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		[global::System.Runtime.Serialization.OnSerializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerialized()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
		
		private void Initialize()
		{
			this._linia_productes = new EntitySet<linia_producteSet>(new Action<linia_producteSet>(this.attach_linia_productes), new Action<linia_producteSet>(this.detach_linia_productes));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Productes_Reserva : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _Persona_id;
		
		private int _Num_nens;
		
		private System.DateTime _data;
		
		private int _Hora_ini;
		
		private int _Hora_fi;
		
		private int _Hores;
		
		private EntityRef<Personas> _Personas;
		
		public Productes_Reserva()
		{
			this.Initialize();
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Persona_id")]
		public int Persona_id
		{
			get
			{
				return this._Persona_id;
			}
			set
			{
				if ((this._Persona_id != value))
				{
					if (this._Personas.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Persona_id = value;
					this.SendPropertyChanged("Persona_id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num_nens")]
		public int Num_nens
		{
			get
			{
				return this._Num_nens;
			}
			set
			{
				if ((this._Num_nens != value))
				{
					this.SendPropertyChanging();
					this._Num_nens = value;
					this.SendPropertyChanged("Num_nens");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data")]
		public System.DateTime data
		{
			get
			{
				return this._data;
			}
			set
			{
				if ((this._data != value))
				{
					this.SendPropertyChanging();
					this._data = value;
					this.SendPropertyChanged("data");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_ini")]
		public int Hora_ini
		{
			get
			{
				return this._Hora_ini;
			}
			set
			{
				if ((this._Hora_ini != value))
				{
					this.SendPropertyChanging();
					this._Hora_ini = value;
					this.SendPropertyChanged("Hora_ini");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_fi")]
		public int Hora_fi
		{
			get
			{
				return this._Hora_fi;
			}
			set
			{
				if ((this._Hora_fi != value))
				{
					this.SendPropertyChanging();
					this._Hora_fi = value;
					this.SendPropertyChanged("Hora_fi");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hores")]
		public int Hores
		{
			get
			{
				return this._Hores;
			}
			set
			{
				if ((this._Hores != value))
				{
					this.SendPropertyChanging();
					this._Hores = value;
					this.SendPropertyChanged("Hores");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personas_Productes_Reserva", Storage="_Personas", ThisKey="Persona_id", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Productes_Reservas.Remove(this);
					}
					this._Personas.Entity = value;
					if ((value != null))
					{
						value.Productes_Reservas.Add(this);
						this._Persona_id = value.Id;
					}
					else
					{
						this._Persona_id = default(int);
					}
					this.SendPropertyChanged("Personas");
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
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		private void Initialize()
		{
			this._Personas = default(EntityRef<Personas>);
		}
	}
}
#pragma warning restore 1591
