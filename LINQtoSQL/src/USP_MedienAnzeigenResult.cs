/*
 * Holds the rows of a query result with a Medientyp column followed by the same columns Buch maps.
 * The properties carry ColumnAttribute so LINQ to SQL can fill them by column name, but the class
 * has no TableAttribute and no change events. Its objects are therefore read-only snapshots for
 * display, and nothing links them back to a table for updates. Setters only store the value when
 * it differs.
 */
namespace LINQtoSQL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;
    
    /// <summary>
    /// Because no table is mapped, a DataContext does not track these objects, and editing them
    /// changes nothing in the database.
    /// </summary>
    public class USP_MedienAnzeigenResult
    {
        
        /// <summary>
        /// Holds the one column that Buch does not have, and it is required for every row.
        /// </summary>
        private string _Medientyp;
        
        private int _ID;
        
        private string _ISBN10;
        
        private string _ISBN13;
        
        private string _Autor;
        
        private string _Titel;
        
        private string _Verlag;
        
        private System.Nullable<int> _Seiten;
        
        private System.Nullable<byte> _Auflage;
        
        private string _Sprache;
        
        private System.Nullable<bool> _Hardcover;
        
        private System.Nullable<int> _Erscheinungsjahr;
        
        private System.Nullable<byte> _Bewertung;
        
        private string _Beschreibung;
        
        private string _Kategorie;
        
        private System.Nullable<int> _MediaId;
        
        /// <summary>
        /// The parameterless constructor lets LINQ to SQL create one object per result row before
        /// it assigns the columns.
        /// </summary>
        public USP_MedienAnzeigenResult()
        {
        }
        
        /// <summary>
        /// CanBeNull=false declares the column as never null, and VarChar(4) limits it to four
        /// non-Unicode characters, unlike the NVarChar text columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Medientyp", DbType="VarChar(4) NOT NULL", CanBeNull=false)]
        public string Medientyp
        {
            get
            {
                return this._Medientyp;
            }
            set
            {
                // The inequality test only skips a redundant write, and unlike Buch no
                // notification follows the assignment.
                if ((this._Medientyp != value))
                {
                    this._Medientyp = value;
                }
            }
        }
        
        /// <summary>
        /// ID here is a plain required int with no primary key or identity settings, so nothing
        /// forces it to be unique across the result rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }
        
        /// <summary>
        /// Fixed-length NChar values can arrive with trailing spaces up to 10 characters, so
        /// compare them trimmed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISBN10", DbType="NChar(10)")]
        public string ISBN10
        {
            get
            {
                return this._ISBN10;
            }
            set
            {
                if ((this._ISBN10 != value))
                {
                    this._ISBN10 = value;
                }
            }
        }
        
        /// <summary>
        /// Same padding applies here up to 14 characters.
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
                    this._ISBN13 = value;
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
                    this._Autor = value;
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
                    this._Titel = value;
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
                    this._Verlag = value;
                }
            }
        }
        
        /// <summary>
        /// Null means the source column was NULL, so check HasValue before reading Value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seiten", DbType="Int")]
        public System.Nullable<int> Seiten
        {
            get
            {
                return this._Seiten;
            }
            set
            {
                if ((this._Seiten != value))
                {
                    this._Seiten = value;
                }
            }
        }
        
        /// <summary>
        /// A TinyInt column arrives as a byte in the range 0 to 255, or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Auflage", DbType="TinyInt")]
        public System.Nullable<byte> Auflage
        {
            get
            {
                return this._Auflage;
            }
            set
            {
                if ((this._Auflage != value))
                {
                    this._Auflage = value;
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
                    this._Sprache = value;
                }
            }
        }
        
        /// <summary>
        /// A Bit column maps to true, false, or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hardcover", DbType="Bit")]
        public System.Nullable<bool> Hardcover
        {
            get
            {
                return this._Hardcover;
            }
            set
            {
                if ((this._Hardcover != value))
                {
                    this._Hardcover = value;
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain nullable int, so no date checks are applied.
        /// </summary>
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
                    this._Erscheinungsjahr = value;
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
                    this._Bewertung = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) text can be long, so displaying it may need truncation.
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
                    this._Beschreibung = value;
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
                    this._Kategorie = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable like the Buch column of the same name, so rows may lack a value.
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
                    this._MediaId = value;
                }
            }
        }
    }
}
