namespace PelroRo.Comun {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using System.Runtime.Serialization;
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Notificaciones")]
	public class Notificacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _NotificacionID;
		
		private int _PeliculaID;
		
		private int _SocioID;
		
		private short _TipoNotificacion;
		
		private System.DateTime _FechaAlta;
		
		private string _Direccion;
		
		private EntityRef<Pelicula> _Pelicula;
		
		private EntityRef<Usuario> _Usuario;
		
		public Notificacion()
		{
			this.Initialize();
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificacionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int NotificacionID
		{
			get
			{
				return this._NotificacionID;
			}
			set
			{
				if ((this._NotificacionID != value))
				{
					this.SendPropertyChanging();
					this._NotificacionID = value;
					this.SendPropertyChanged("NotificacionID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeliculaID", DbType="Int NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SocioID", DbType="Int NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoNotificacion", DbType="SmallInt NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
		public short TipoNotificacion
		{
			get
			{
				return this._TipoNotificacion;
			}
			set
			{
				if ((this._TipoNotificacion != value))
				{
					this.SendPropertyChanging();
					this._TipoNotificacion = value;
					this.SendPropertyChanged("TipoNotificacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaAlta", DbType="DateTime NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
		public System.DateTime FechaAlta
		{
			get
			{
				return this._FechaAlta;
			}
			set
			{
				if ((this._FechaAlta != value))
				{
					this.SendPropertyChanging();
					this._FechaAlta = value;
					this.SendPropertyChanged("FechaAlta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Direccion", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
		public string Direccion
		{
			get
			{
				return this._Direccion;
			}
			set
			{
				if ((this._Direccion != value))
				{
					this.SendPropertyChanging();
					this._Direccion = value;
					this.SendPropertyChanged("Direccion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pelicula_Notificacione", Storage="_Pelicula", ThisKey="PeliculaID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Notificaciones.Remove(this);
					}
					this._Pelicula.Entity = value;
					if ((value != null))
					{
						value.Notificaciones.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Notificacione", Storage="_Usuario", ThisKey="SocioID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Notificaciones.Remove(this);
					}
					this._Usuario.Entity = value;
					if ((value != null))
					{
						value.Notificaciones.Add(this);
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

        #region Serialization Handler
        [System.Runtime.Serialization.OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }
        #endregion
        
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Peliculas")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Pelicula : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PeliculaID;
		
		private string _CodBarras;
		
		private string _Titulo;
		
		private string _Sinopsis;
		
		private int _Duracion;
		
		private bool _Novedad;
		
		private short _Clasificacion;
		
		private short _Genero;
		
		private string _URLTrailer;
		
		private int _UnidadesVenta;
		
		private int _UnidadesAlquiler;
		
		private int _UnidadesVentaAlquiler;
		
		private int _UnidadesAlquiladas;
		
		private EntitySet<ActoresPelicula> _ActoresPeliculas;
		
		private EntitySet<Alquiler> _Alquileres;
		
		private EntitySet<Notificacion> _Notificaciones;
		
		private EntitySet<Puntuacion> _Puntuaciones;
		
		public Pelicula()
		{
			this.Initialize();
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeliculaID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._PeliculaID = value;
					this.SendPropertyChanged("PeliculaID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodBarras", DbType="NChar(13) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
		public string CodBarras
		{
			get
			{
				return this._CodBarras;
			}
			set
			{
				if ((this._CodBarras != value))
				{
					this.SendPropertyChanging();
					this._CodBarras = value;
					this.SendPropertyChanged("CodBarras");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titulo", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
		public string Titulo
		{
			get
			{
				return this._Titulo;
			}
			set
			{
				if ((this._Titulo != value))
				{
					this.SendPropertyChanging();
					this._Titulo = value;
					this.SendPropertyChanged("Titulo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sinopsis", DbType="NVarChar(2000) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
		public string Sinopsis
		{
			get
			{
				return this._Sinopsis;
			}
			set
			{
				if ((this._Sinopsis != value))
				{
					this.SendPropertyChanging();
					this._Sinopsis = value;
					this.SendPropertyChanged("Sinopsis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duracion", DbType="Int NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
		public int Duracion
		{
			get
			{
				return this._Duracion;
			}
			set
			{
				if ((this._Duracion != value))
				{
					this.SendPropertyChanging();
					this._Duracion = value;
					this.SendPropertyChanged("Duracion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Novedad", DbType="Bit NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
		public bool Novedad
		{
			get
			{
				return this._Novedad;
			}
			set
			{
				if ((this._Novedad != value))
				{
					this.SendPropertyChanging();
					this._Novedad = value;
					this.SendPropertyChanged("Novedad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clasificacion", DbType="SmallInt NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
		public short Clasificacion
		{
			get
			{
				return this._Clasificacion;
			}
			set
			{
				if ((this._Clasificacion != value))
				{
					this.SendPropertyChanging();
					this._Clasificacion = value;
					this.SendPropertyChanged("Clasificacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Genero", DbType="SmallInt NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
		public short Genero
		{
			get
			{
				return this._Genero;
			}
			set
			{
				if ((this._Genero != value))
				{
					this.SendPropertyChanging();
					this._Genero = value;
					this.SendPropertyChanged("Genero");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URLTrailer", DbType="NVarChar(150)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
		public string URLTrailer
		{
			get
			{
				return this._URLTrailer;
			}
			set
			{
				if ((this._URLTrailer != value))
				{
					this.SendPropertyChanging();
					this._URLTrailer = value;
					this.SendPropertyChanged("URLTrailer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadesVenta", DbType="Int NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
		public int UnidadesVenta
		{
			get
			{
				return this._UnidadesVenta;
			}
			set
			{
				if ((this._UnidadesVenta != value))
				{
					this.SendPropertyChanging();
					this._UnidadesVenta = value;
					this.SendPropertyChanged("UnidadesVenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadesAlquiler", DbType="Int NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
		public int UnidadesAlquiler
		{
			get
			{
				return this._UnidadesAlquiler;
			}
			set
			{
				if ((this._UnidadesAlquiler != value))
				{
					this.SendPropertyChanging();
					this._UnidadesAlquiler = value;
					this.SendPropertyChanged("UnidadesAlquiler");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadesVentaAlquiler", DbType="Int NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
		public int UnidadesVentaAlquiler
		{
			get
			{
				return this._UnidadesVentaAlquiler;
			}
			set
			{
				if ((this._UnidadesVentaAlquiler != value))
				{
					this.SendPropertyChanging();
					this._UnidadesVentaAlquiler = value;
					this.SendPropertyChanged("UnidadesVentaAlquiler");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadesAlquiladas", DbType="Int NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
		public int UnidadesAlquiladas
		{
			get
			{
				return this._UnidadesAlquiladas;
			}
			set
			{
				if ((this._UnidadesAlquiladas != value))
				{
					this.SendPropertyChanging();
					this._UnidadesAlquiladas = value;
					this.SendPropertyChanged("UnidadesAlquiladas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pelicula_ActoresPelicula", Storage="_ActoresPeliculas", OtherKey="PeliculaID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
		public EntitySet<ActoresPelicula> ActoresPeliculas
		{
			get
			{
				return this._ActoresPeliculas;
			}
			set
			{
				this._ActoresPeliculas.Assign(value);
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pelicula_Alquilere", Storage="_Alquileres", OtherKey="PeliculaID")]
		public EntitySet<Alquiler> Alquileres
		{
			get
			{
				return this._Alquileres;
			}
			set
			{
				this._Alquileres.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pelicula_Notificacione", Storage="_Notificaciones", OtherKey="PeliculaID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
		public EntitySet<Notificacion> Notificaciones
		{
			get
			{
				return this._Notificaciones;
			}
			set
			{
				this._Notificaciones.Assign(value);
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pelicula_Puntuacione", Storage="_Puntuaciones", OtherKey="PeliculaID")]
		public EntitySet<Puntuacion> Puntuaciones
		{
			get
			{
				return this._Puntuaciones;
			}
			set
			{
				this._Puntuaciones.Assign(value);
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

		private void attach_ActoresPeliculas(ActoresPelicula entity)
		{
			this.SendPropertyChanging();
			entity.Pelicula = this;
			this.SendPropertyChanged("ActoresPeliculas");
		}
		
		private void detach_ActoresPeliculas(ActoresPelicula entity)
		{
			this.SendPropertyChanging();
			entity.Pelicula = null;
			this.SendPropertyChanged("ActoresPeliculas");
		}
		
		private void attach_Alquileres(Alquiler entity)
		{
			this.SendPropertyChanging();
			entity.Pelicula = this;
			this.SendPropertyChanged("Alquileres");
		}
		
		private void detach_Alquileres(Alquiler entity)
		{
			this.SendPropertyChanging();
			entity.Pelicula = null;
			this.SendPropertyChanged("Alquileres");
		}
		
		private void attach_Notificaciones(Notificacion entity)
		{
			this.SendPropertyChanging();
			entity.Pelicula = this;
			this.SendPropertyChanged("Notificaciones");
		}
		
		private void detach_Notificaciones(Notificacion entity)
		{
			this.SendPropertyChanging();
			entity.Pelicula = null;
			this.SendPropertyChanged("Notificaciones");
		}
		
		private void attach_Puntuaciones(Puntuacion entity)
		{
			this.SendPropertyChanging();
			entity.Pelicula = this;
			this.SendPropertyChanged("Puntuaciones");
		}
		
		private void detach_Puntuaciones(Puntuacion entity)
		{
			this.SendPropertyChanging();
			entity.Pelicula = null;
			this.SendPropertyChanged("Puntuaciones");
		}
		
		private void Initialize()
		{
			this._ActoresPeliculas = new EntitySet<ActoresPelicula>(new Action<ActoresPelicula>(this.attach_ActoresPeliculas), new Action<ActoresPelicula>(this.detach_ActoresPeliculas));
			this._Alquileres = new EntitySet<Alquiler>(new Action<Alquiler>(this.attach_Alquileres), new Action<Alquiler>(this.detach_Alquileres));
			this._Notificaciones = new EntitySet<Notificacion>(new Action<Notificacion>(this.attach_Notificaciones), new Action<Notificacion>(this.detach_Notificaciones));
			this._Puntuaciones = new EntitySet<Puntuacion>(new Action<Puntuacion>(this.attach_Puntuaciones), new Action<Puntuacion>(this.detach_Puntuaciones));
		}

        #region Serialization Handler
        [System.Runtime.Serialization.OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }
        #endregion
        
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Puntuaciones")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Puntuacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PuntuacionID;
		
		private int _SocioID;
		
		private int _PeliculaID;
		
		private decimal _ValorPuntuacion;
		
		private EntityRef<Pelicula> _Pelicula;
		
		private EntityRef<Usuario> _Usuario;
		
		public Puntuacion()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PuntuacionID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
		public int PuntuacionID
		{
			get
			{
				return this._PuntuacionID;
			}
			set
			{
				if ((this._PuntuacionID != value))
				{
					this.SendPropertyChanging();
					this._PuntuacionID = value;
					this.SendPropertyChanged("PuntuacionID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SocioID", DbType="Int NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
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
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorPuntuacion", Name="Puntuacion", DbType="Decimal(18,0) NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
		public decimal ValorPuntuacion
		{
			get
			{
				return this._ValorPuntuacion;
			}
			set
			{
				if ((this._ValorPuntuacion != value))
				{
					this.SendPropertyChanging();
					this._ValorPuntuacion = value;
					this.SendPropertyChanged("ValorPuntuacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pelicula_Puntuacione", Storage="_Pelicula", ThisKey="PeliculaID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Puntuaciones.Remove(this);
					}
					this._Pelicula.Entity = value;
					if ((value != null))
					{
						value.Puntuaciones.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Puntuacione", Storage="_Usuario", ThisKey="SocioID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Puntuaciones.Remove(this);
					}
					this._Usuario.Entity = value;
					if ((value != null))
					{
						value.Puntuaciones.Add(this);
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

        #region Serialization Handler
        [System.Runtime.Serialization.OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }
        #endregion
        
	}
}
#pragma warning restore 1591
