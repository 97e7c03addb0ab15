#pragma warning disable 1591

namespace PelroRo.Comun
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="D:\\PELRORO\\PELRORO2008 - CS - LINQ\\PELRORO.DATOS\\PELRORO.MDF")]
	public class EntidadesDataContext : System.Data.Linq.DataContext
	{
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource;
		static EntidadesDataContext()
		{
			mappingSource = new AttributeMappingSource();
		}
		
		public EntidadesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public EntidadesDataContext(IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public EntidadesDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public EntidadesDataContext(IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}



		public EntidadesDataContext()
				 : 
				base(global::PelroRo.Comun.Properties.Settings.Default.PelroRoConnectionString, mappingSource) {
		}
		public System.Data.Linq.Table<Actor> Actors {
			get {
				return this.GetTable<Actor>();
			}
		}
		
		public System.Data.Linq.Table<ActoresPelicula> ActoresPeliculas {
			get {
				return this.GetTable<ActoresPelicula>();
			}
		}
		
		public System.Data.Linq.Table<Alquiler> Alquilers {
			get {
				return this.GetTable<Alquiler>();
			}
		}
		
		public System.Data.Linq.Table<Historico> Historicos {
			get {
				return this.GetTable<Historico>();
			}
		}
		
		public System.Data.Linq.Table<Notificacion> Notificacions {
			get {
				return this.GetTable<Notificacion>();
			}
		}
		
		public System.Data.Linq.Table<Pelicula> Peliculas {
			get {
				return this.GetTable<Pelicula>();
			}
		}
		
		public System.Data.Linq.Table<Puntuacion> Puntuacions {
			get {
				return this.GetTable<Puntuacion>();
			}
		}
		
		public System.Data.Linq.Table<Usuario> Usuarios {
			get {
				return this.GetTable<Usuario>();
			}
		}
	}


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Actores")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Actor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _ActorID;
		
		private string _Nombre;
		
		private string _UrlPersonal;
		
    	public Actor()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActorID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int ActorID
		{
			get
			{
				return this._ActorID;
			}
			set
			{
				if ((this._ActorID != value))
				{
					this.SendPropertyChanging();
					this._ActorID = value;
					this.SendPropertyChanged("ActorID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UrlPersonal", DbType="NVarChar(150)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string UrlPersonal
		{
			get
			{
				return this._UrlPersonal;
			}
			set
			{
				if ((this._UrlPersonal != value))
				{
					this.SendPropertyChanging();
					this._UrlPersonal = value;
					this.SendPropertyChanged("UrlPersonal");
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

		private void Initialize() {
		}

		[global::System.Runtime.Serialization.OnDeserializing]
		private void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActoresPeliculas")]
	public class ActoresPelicula : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _ActorPeliculaID;
		
		private int _PeliculaID;
		
		private int _ActorID;
		
		private string _Papel;
		
		private EntityRef<Actor> _Actor;
		
		private EntityRef<Pelicula> _Pelicula;

    	public ActoresPelicula()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActorPeliculaID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int ActorPeliculaID
		{
			get
			{
				return this._ActorPeliculaID;
			}
			set
			{
				if ((this._ActorPeliculaID != value))
				{
					this.SendPropertyChanging();
					this._ActorPeliculaID = value;
					this.SendPropertyChanged("ActorPeliculaID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeliculaID", DbType="Int NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public int PeliculaID
		{
			get
			{
				return this._PeliculaID;
			}
			set
			{
				if ((this._PeliculaID != value))
				{
					if (this._Pelicula.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeliculaID = value;
					this.SendPropertyChanged("PeliculaID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActorID", DbType="Int NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public int ActorID
		{
			get
			{
				return this._ActorID;
			}
			set
			{
				if ((this._ActorID != value))
				{
					if (this._Actor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ActorID = value;
					this.SendPropertyChanged("ActorID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Papel", DbType="NVarChar(150)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string Papel
		{
			get
			{
				return this._Papel;
			}
			set
			{
				if ((this._Papel != value))
				{
					this.SendPropertyChanging();
					this._Papel = value;
					this.SendPropertyChanged("Papel");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Actore_ActoresPelicula", Storage="_Actor", ThisKey="ActorID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public Actor Actor
		{
			get
			{
				return this._Actor.Entity;
			}
			set
			{
				if ((this._Actor.Entity != value))
				{
					this.SendPropertyChanging();
					this._Actor.Entity = value;
					if ((value != null))
					{
						this._ActorID = value.ActorID;
					}
					else
					{
						this._ActorID = default(int);
					}
					this.SendPropertyChanged("Actor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pelicula_ActoresPelicula", Storage="_Pelicula", ThisKey="PeliculaID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Pelicula Pelicula
		{
			get
			{
				return this._Pelicula.Entity;
			}
			set
			{
				Pelicula previousValue = this._Pelicula.Entity;
				if (((previousValue != value) 
							|| (this._Pelicula.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Pelicula.Entity = null;
						previousValue.ActoresPeliculas.Remove(this);
					}
					this._Pelicula.Entity = value;
					if ((value != null))
					{
						value.ActoresPeliculas.Add(this);
						this._PeliculaID = value.PeliculaID;
					}
					else
					{
						this._PeliculaID = default(int);
					}
					this.SendPropertyChanged("Pelicula");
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
        
		private void Initialize() 
		{
			this._Actor = default(EntityRef<Actor>);
			this._Pelicula = default(EntityRef<Pelicula>);
		}

		[global::System.Runtime.Serialization.OnDeserializing]
		private void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Alquileres")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Alquiler : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _AlquilerID;
		
		private int _SocioID;
		
		private int _PeliculaID;
		
		private System.DateTime _FechaAlquiler;
		
		private System.Nullable<System.DateTime> _FechaRecogida;
		
		private EntityRef<Pelicula> _Pelicula;
		
		private EntityRef<Usuario> _Usuario;
		
    	public Alquiler()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlquilerID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int AlquilerID
		{
			get
			{
				return this._AlquilerID;
			}
			set
			{
				if ((this._AlquilerID != value))
				{
					this.SendPropertyChanging();
					this._AlquilerID = value;
					this.SendPropertyChanged("AlquilerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SocioID", DbType="Int NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public int SocioID
		{
			get
			{
				return this._SocioID;
			}
			set
			{
				if ((this._SocioID != value))
				{
					if (this._Usuario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SocioID = value;
					this.SendPropertyChanged("SocioID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeliculaID", DbType="Int NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public int PeliculaID
		{
			get
			{
				return this._PeliculaID;
			}
			set
			{
				if ((this._PeliculaID != value))
				{
					if (this._Pelicula.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeliculaID = value;
					this.SendPropertyChanged("PeliculaID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaAlquiler", DbType="DateTime NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public System.DateTime FechaAlquiler
		{
			get
			{
				return this._FechaAlquiler;
			}
			set
			{
				if ((this._FechaAlquiler != value))
				{
					this.SendPropertyChanging();
					this._FechaAlquiler = value;
					this.SendPropertyChanged("FechaAlquiler");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaRecogida", DbType="DateTime")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.Nullable<System.DateTime> FechaRecogida
		{
			get
			{
				return this._FechaRecogida;
			}
			set
			{
				if ((this._FechaRecogida != value))
				{
					this.SendPropertyChanging();
					this._FechaRecogida = value;
					this.SendPropertyChanged("FechaRecogida");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pelicula_Alquilere", Storage="_Pelicula", ThisKey="PeliculaID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Pelicula Pelicula
		{
			get
			{
				return this._Pelicula.Entity;
			}
			set
			{
				Pelicula previousValue = this._Pelicula.Entity;
				if (((previousValue != value) 
							|| (this._Pelicula.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Pelicula.Entity = null;
						previousValue.Alquileres.Remove(this);
					}
					this._Pelicula.Entity = value;
					if ((value != null))
					{
						value.Alquileres.Add(this);
						this._PeliculaID = value.PeliculaID;
					}
					else
					{
						this._PeliculaID = default(int);
					}
					this.SendPropertyChanged("Pelicula");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Alquilere", Storage="_Usuario", ThisKey="SocioID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Usuario Usuario
		{
			get
			{
				return this._Usuario.Entity;
			}
			set
			{
				Usuario previousValue = this._Usuario.Entity;
				if (((previousValue != value) 
							|| (this._Usuario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Usuario.Entity = null;
						previousValue.Alquileres.Remove(this);
					}
					this._Usuario.Entity = value;
					if ((value != null))
					{
						value.Alquileres.Add(this);
						this._SocioID = value.UsuarioID;
					}
					else
					{
						this._SocioID = default(int);
					}
					this.SendPropertyChanged("Usuario");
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

		private void Initialize() 
		{
			this._Pelicula = default(EntityRef<Pelicula>);
			this._Usuario = default(EntityRef<Usuario>);
		}

		[global::System.Runtime.Serialization.OnDeserializing]
		private void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Historico")]
	public class Historico : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _HistoricoID;
		
		private System.Nullable<int> _SocioID;
		
		private System.Nullable<int> _PeliculaID;
		
		private System.DateTime _FechaAlquiler;
		
		private System.Nullable<System.DateTime> _FechaRecogida;
		
		private System.Nullable<System.DateTime> _FechaDevolucion;
		
		private System.Nullable<decimal> _Precio;
		
		private short _TipoOperacion;
		
    	public Historico()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HistoricoID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int HistoricoID
		{
			get
			{
				return this._HistoricoID;
			}
			set
			{
				if ((this._HistoricoID != value))
				{
					this.SendPropertyChanging();
					this._HistoricoID = value;
					this.SendPropertyChanged("HistoricoID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SocioID", DbType="Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Nullable<int> SocioID
		{
			get
			{
				return this._SocioID;
			}
			set
			{
				if ((this._SocioID != value))
				{
					this.SendPropertyChanging();
					this._SocioID = value;
					this.SendPropertyChanged("SocioID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeliculaID", DbType="Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public System.Nullable<int> PeliculaID
		{
			get
			{
				return this._PeliculaID;
			}
			set
			{
				if ((this._PeliculaID != value))
				{
					this.SendPropertyChanging();
					this._PeliculaID = value;
					this.SendPropertyChanged("PeliculaID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaAlquiler", DbType="DateTime NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public System.DateTime FechaAlquiler
		{
			get
			{
				return this._FechaAlquiler;
			}
			set
			{
				if ((this._FechaAlquiler != value))
				{
					this.SendPropertyChanging();
					this._FechaAlquiler = value;
					this.SendPropertyChanged("FechaAlquiler");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaRecogida", DbType="DateTime")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.Nullable<System.DateTime> FechaRecogida
		{
			get
			{
				return this._FechaRecogida;
			}
			set
			{
				if ((this._FechaRecogida != value))
				{
					this.SendPropertyChanging();
					this._FechaRecogida = value;
					this.SendPropertyChanged("FechaRecogida");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaDevolucion", DbType="DateTime")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.Nullable<System.DateTime> FechaDevolucion
		{
			get
			{
				return this._FechaDevolucion;
			}
			set
			{
				if ((this._FechaDevolucion != value))
				{
					this.SendPropertyChanging();
					this._FechaDevolucion = value;
					this.SendPropertyChanged("FechaDevolucion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Precio", DbType="Decimal(18,0)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public System.Nullable<decimal> Precio
		{
			get
			{
				return this._Precio;
			}
			set
			{
				if ((this._Precio != value))
				{
					this.SendPropertyChanging();
					this._Precio = value;
					this.SendPropertyChanged("Precio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoOperacion", DbType="SmallInt NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public short TipoOperacion
		{
			get
			{
				return this._TipoOperacion;
			}
			set
			{
				if ((this._TipoOperacion != value))
				{
					this.SendPropertyChanging();
					this._TipoOperacion = value;
					this.SendPropertyChanged("TipoOperacion");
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

		private void Initialize() 
		{
		}

		[global::System.Runtime.Serialization.OnDeserializing]
		private void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
#pragma warning restore 1591
