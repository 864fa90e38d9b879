/*
 * Maps rows of the dbo.Buch table to objects whose changes LINQ to SQL can track. Each mapped
 * property reads and writes the private field named in its Storage argument. A setter acts only
 * when the new value differs from the stored one: it raises PropertyChanging first, writes the
 * field, then raises PropertyChanged with the property's name. ID is filled by the database, while
 * every other column is optional text or a nullable number or flag.
 */
namespace LINQtoSQL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// The class maps to dbo.Buch, and both notification interfaces let a change tracker learn of
    /// edits made through the setters.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Buch")]
    public class Buch : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single shared instance with an empty property name is passed on every PropertyChanging
        /// call, so no allocation happens per change, but handlers cannot read from these args
        /// which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// LINQ to SQL writes fields named by Storage directly when it loads rows, so loading a row
        /// raises none of the events below.
        /// </summary>
        private int _ID;
        
        private string _ISBN10;
        
        private string _ISBN13;
        
        private string _Autor;
        
        private string _Titel;
        
        private string _Verlag;
        
        /// <summary>
        /// Nullable fields match columns without NOT NULL, and null here stands for a database
        /// NULL.
        /// </summary>
        private System.Nullable<int> _Seiten;
        
        /// <summary>
        /// A byte holds 0 to 255, the same range as the TinyInt column it maps.
        /// </summary>
        private System.Nullable<byte> _Auflage;
        
        private string _Sprache;
        
        private System.Nullable<bool> _Hardcover;
        
        private System.Nullable<int> _Erscheinungsjahr;
        
        private System.Nullable<byte> _Bewertung;
        
        private string _Beschreibung;
        
        private string _Kategorie;
        
        private System.Nullable<int> _MediaId;
        
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create instances for query
        /// results.
        /// </summary>
        public Buch()
        {
        }
        
        /// <summary>
        /// IsDbGenerated keeps this value out of INSERT statements, and AutoSync.OnInsert copies
        /// the identity the database assigns back into _ID after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Assigning the current value, for example 5 over 5, raises no events and marks
                // nothing as changed.
                if ((this._ID != value))
                {
                    // Changing is raised before the write so a listener still sees the old value
                    // when it is notified.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISBN10", DbType="NChar(10)")]
        public string ISBN10
        {
            get
            {
                return this._ISBN10;
            }
            set
            {
                // String != compares contents, so "abc" over "abc" and null over null are no-ops,
                // while "" over null counts as a change.
                if ((this._ISBN10 != value))
                {
                    this.SendPropertyChanging();
                    this._ISBN10 = value;
                    this.SendPropertyChanged("ISBN10");
                }
            }
        }
        
        /// <summary>
        /// NChar columns are fixed length, so a shorter stored value can come back padded with
        /// trailing spaces and then differ from the unpadded string by this comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISBN13", DbType="NChar(14)")]
        public string ISBN13
        {
            get
            {
                return this._ISBN13;
            }
            set
            {
                if ((this._ISBN13 != value))
                {
                    this.SendPropertyChanging();
                    this._ISBN13 = value;
                    this.SendPropertyChanged("ISBN13");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Autor", DbType="NVarChar(80)")]
        public string Autor
        {
            get
            {
                return this._Autor;
            }
            set
            {
                if ((this._Autor != value))
                {
                    this.SendPropertyChanging();
                    this._Autor = value;
                    this.SendPropertyChanged("Autor");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titel", DbType="NVarChar(80)")]
        public string Titel
        {
            get
            {
                return this._Titel;
            }
            set
            {
                if ((this._Titel != value))
                {
                    this.SendPropertyChanging();
                    this._Titel = value;
                    this.SendPropertyChanged("Titel");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verlag", DbType="NVarChar(80)")]
        public string Verlag
        {
            get
            {
                return this._Verlag;
            }
            set
            {
                if ((this._Verlag != value))
                {
                    this.SendPropertyChanging();
                    this._Verlag = value;
                    this.SendPropertyChanged("Verlag");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seiten", DbType="Int")]
        public System.Nullable<int> Seiten
        {
            get
            {
                return this._Seiten;
            }
            set
            {
                // The lifted != on Nullable<int> treats null versus 5 as different and null versus
                // null as equal, so clearing an already null value raises nothing.
                if ((this._Seiten != value))
                {
                    this.SendPropertyChanging();
                    this._Seiten = value;
                    this.SendPropertyChanged("Seiten");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Auflage", DbType="TinyInt")]
        public System.Nullable<byte> Auflage
        {
            get
            {
                return this._Auflage;
            }
            set
            {
                // A value outside 0 to 255 cannot reach this setter, because it would have to be
                // cast to byte first.
                if ((this._Auflage != value))
                {
                    this.SendPropertyChanging();
                    this._Auflage = value;
                    this.SendPropertyChanged("Auflage");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sprache", DbType="NVarChar(20)")]
        public string Sprache
        {
            get
            {
                return this._Sprache;
            }
            set
            {
                if ((this._Sprache != value))
                {
                    this.SendPropertyChanging();
                    this._Sprache = value;
                    this.SendPropertyChanged("Sprache");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hardcover", DbType="Bit")]
        public System.Nullable<bool> Hardcover
        {
            get
            {
                return this._Hardcover;
            }
            set
            {
                // Three states are possible: true, false, and null for a NULL bit column.
                if ((this._Hardcover != value))
                {
                    this.SendPropertyChanging();
                    this._Hardcover = value;
                    this.SendPropertyChanged("Hardcover");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Erscheinungsjahr", DbType="Int")]
        public System.Nullable<int> Erscheinungsjahr
        {
            get
            {
                return this._Erscheinungsjahr;
            }
            set
            {
                if ((this._Erscheinungsjahr != value))
                {
                    this.SendPropertyChanging();
                    this._Erscheinungsjahr = value;
                    this.SendPropertyChanged("Erscheinungsjahr");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bewertung", DbType="TinyInt")]
        public System.Nullable<byte> Bewertung
        {
            get
            {
                return this._Bewertung;
            }
            set
            {
                if ((this._Bewertung != value))
                {
                    this.SendPropertyChanging();
                    this._Bewertung = value;
                    this.SendPropertyChanged("Bewertung");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) sets no length limit on the text, unlike the 80-character text columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Beschreibung", DbType="NVarChar(MAX)")]
        public string Beschreibung
        {
            get
            {
                return this._Beschreibung;
            }
            set
            {
                if ((this._Beschreibung != value))
                {
                    this.SendPropertyChanging();
                    this._Beschreibung = value;
                    this.SendPropertyChanged("Beschreibung");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kategorie", DbType="NVarChar(80)")]
        public string Kategorie
        {
            get
            {
                return this._Kategorie;
            }
            set
            {
                if ((this._Kategorie != value))
                {
                    this.SendPropertyChanging();
                    this._Kategorie = value;
                    this.SendPropertyChanged("Kategorie");
                }
            }
        }
        
        /// <summary>
        /// Only a plain nullable int column is mapped here, with no association to another entity
        /// declared on this type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MediaId", DbType="Int")]
        public System.Nullable<int> MediaId
        {
            get
            {
                return this._MediaId;
            }
            set
            {
                if ((this._MediaId != value))
                {
                    this.SendPropertyChanging();
                    this._MediaId = value;
                    this.SendPropertyChanged("MediaId");
                }
            }
        }
        
        /// <summary>
        /// Raised with the shared empty-name args before each real change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each real change, carrying the name of the property that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The null check skips the call when nothing has subscribed, and virtual lets a subclass
        /// replace or extend the notification.
        /// </summary>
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
                // A new args object is built for each call because every call carries a different
                // property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
