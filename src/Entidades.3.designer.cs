namespace PelroRo.Comun
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Usuarios")]
	[InheritanceMapping(Code="0", Type=typeof(Usuario), IsDefault=true)]
	[InheritanceMapping(Code="1", Type=typeof(Admin))]
	[InheritanceMapping(Code="2", Type=typeof(Socio))]
	[DataContract]
	public class Usuario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _UsuarioID;
		
		private string _NIF;
		
		private string _Clave;
		
		private short _Rol;
		
		#region Association definitions
		private EntitySet<Alquiler> _Alquileres;

        private EntitySet<Notificacion> _Notificaciones;

        private EntitySet<Puntuacion> _Puntuaciones;
        #endregion
		
		public Usuario()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsuarioID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        [DataMember(Order = 1)]
		public int UsuarioID
		{
			get
			{
				return this._UsuarioID;
			}
			set
			{
				if ((this._UsuarioID != value))
				{
					this.SendPropertyChanging();
					this._UsuarioID = value;
					this.SendPropertyChanged("UsuarioID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NIF", DbType="NChar(9) NOT NULL", CanBeNull=false)]
        [DataMember(Order = 2)]
		public string NIF
		{
			get
			{
				return this._NIF;
			}
			set
			{
				if ((this._NIF != value))
				{
					this.SendPropertyChanging();
					this._NIF = value;
					this.SendPropertyChanged("NIF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clave", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Clave
		{
			get
			{
				return this._Clave;
			}
			set
			{
				if ((this._Clave != value))
				{
					this.SendPropertyChanging();
					this._Clave = value;
					this.SendPropertyChanged("Clave");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rol", DbType="SmallInt NOT NULL", IsDiscriminator=true)]
        [DataMember(Order = 4)]
		public short Rol
		{
			get
			{
				return this._Rol;
			}
			set
			{
				if ((this._Rol != value))
				{
					this.SendPropertyChanging();
					this._Rol = value;
					this.SendPropertyChanged("Rol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Alquilere", Storage="_Alquileres", OtherKey="SocioID")]
        [DataMember(Order = 5)]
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Notificacione", Storage="_Notificaciones", OtherKey="SocioID")]
        [DataMember(Order = 6)]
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Puntuacione", Storage="_Puntuaciones", OtherKey="SocioID")]
        [DataMember(Order = 7)]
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
		
		private void attach_Alquileres(Alquiler entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = this;
			this.SendPropertyChanged("Alquileres");
		}
		
		private void detach_Alquileres(Alquiler entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = null;
			this.SendPropertyChanged("Alquileres");
		}

        private void attach_Notificaciones(Notificacion entity)
        {
            this.SendPropertyChanging();
            entity.Usuario = this;
            this.SendPropertyChanged("Notificaciones");
        }

        private void detach_Notificaciones(Notificacion entity)
        {
            this.SendPropertyChanging();
            entity.Usuario = null;
            this.SendPropertyChanged("Notificaciones");
        }

        private void attach_Puntuaciones(Puntuacion entity)
        {
            this.SendPropertyChanging();
            entity.Usuario = this;
            this.SendPropertyChanged("Puntuaciones");
        }

        private void detach_Puntuaciones(Puntuacion entity)
        {
            this.SendPropertyChanging();
            entity.Usuario = null;
            this.SendPropertyChanged("Puntuaciones");
        }

        void Initialize()
		{
			this._Alquileres = new EntitySet<Alquiler>(new Action<Alquiler>(this.attach_Alquileres), new Action<Alquiler>(this.detach_Alquileres));
            this._Notificaciones = new EntitySet<Notificacion>(new Action<Notificacion>(this.attach_Notificaciones), new Action<Notificacion>(this.detach_Notificaciones));
            this._Puntuaciones = new EntitySet<Puntuacion>(new Action<Puntuacion>(this.attach_Puntuaciones), new Action<Puntuacion>(this.detach_Puntuaciones));
		}
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		private void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	[DataContract]
	public class Admin : Usuario
	{
	}

	[DataContract]
	public class Socio : Usuario
	{

        private string _Nombre;
		
		private string _Telefono;
		
		private string _Email;
		
		private string _Direccion;
		
		private string _Ciudad;
		
		private string _Provincia;
		
		private System.Nullable<decimal> _CodigoPostal;
		
		private System.Nullable<decimal> _Saldo;
		
		public Socio()
		{
			this.Initialize();
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50)")]
        [DataMember(Order = 1)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono", DbType="NVarChar(50)")]
        [DataMember(Order = 2)]
		public string Telefono
		{
			get
			{
				return this._Telefono;
			}
			set
			{
				if ((this._Telefono != value))
				{
					this.SendPropertyChanging();
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(50)")]
        [DataMember(Order = 3)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Direccion", DbType="NVarChar(50)")]
        [DataMember(Order = 4)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ciudad", DbType="NVarChar(50)")]
        [DataMember(Order = 5)]
		public string Ciudad
		{
			get
			{
				return this._Ciudad;
			}
			set
			{
				if ((this._Ciudad != value))
				{
					this.SendPropertyChanging();
					this._Ciudad = value;
					this.SendPropertyChanged("Ciudad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provincia", DbType="NVarChar(50)")]
        [DataMember(Order = 6)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoPostal", DbType="Decimal(5,0)")]
        [DataMember(Order = 7)]
		public System.Nullable<decimal> CodigoPostal
		{
			get
			{
				return this._CodigoPostal;
			}
			set
			{
				if ((this._CodigoPostal != value))
				{
					this.SendPropertyChanging();
					this._CodigoPostal = value;
					this.SendPropertyChanged("CodigoPostal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Saldo", DbType="Decimal(18,0)")]
        [DataMember(Order = 8)]
		public System.Nullable<decimal> Saldo
		{
			get
			{
				return this._Saldo;
			}
			set
			{
				if ((this._Saldo != value))
				{
					this.SendPropertyChanging();
					this._Saldo = value;
					this.SendPropertyChanged("Saldo");
				}
			}
		}

        void Initialize()
        {
        }


        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        private void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
    }
}
#pragma warning restore 1591
