/*
 * Defines a bare Windows Forms window and a LINQ to SQL layer that maps the MediaBase database
 * onto typed classes. MediaBaseDataContext is the entry point: its table properties hand out
 * queryable Table<T> objects, and its stored-procedure method runs the procedure described by its
 * own attributes. Each entity class keeps column values in the private fields named by the Storage
 * attribute, and every setter that changes a value raises PropertyChanging before the write and
 * PropertyChanged after it, so the context can track edits for submitting. CD and CD_Track form a
 * one-to-many link, and their setters and set callbacks keep both sides and the foreign key field
 * in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;
using System.Windows.Forms;
using LINQtoSQL.Properties;
namespace LINQtoSQL
{
    /// <summary>
    /// Formularklasse
    /// </summary>
    public class Form1 : Form
    {
        #region Öffentliche Methoden

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Form1()
        {
            // Sets up the container and the window settings; the form adds no controls, so this is
            // all the constructor does.
            InitializeComponent();
        }

        #endregion
        #region Nicht-öffentliche Methoden

        /// <summary>
        /// Wird beim Verwerfen der Form benutzt
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on a real Dispose call, not from a finalizer,
            // and only when the container exists.
            if(disposing && (components != null))
            {
                components.Dispose();
            }

            // Base disposal runs in every case, so the window itself is released even when there
            // is no container to dispose.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erstellt das Aussehen der Form
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Text = "Form1";
            ClientSize = new System.Drawing.Size(800, 450);
        }

        #endregion
        #region Instanzvariablen

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }

    #region Klasse MediaBaseDataContext

    /// <summary>
    /// Gives the mapping the database name MediaBase; the server that is actually contacted still
    /// comes from the connection given to a constructor.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "MediaBase")]
    public class MediaBaseDataContext : DataContext
    {
        /// <summary>
        /// One static attribute mapping source is shared by every context built through the
        /// constructors that take no mapping parameter, so the attributes on this class and on the
        /// entity classes are read through the same source object.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Takes the connection string from the application's stored settings rather than from the
        /// caller, so connecting depends on that setting being filled in.
        /// </summary>
        public MediaBaseDataContext() :
                base(global::LINQtoSQL.Properties.Settings.Default.MediaBaseConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Takes a connection string or a database file path from the caller, with the shared
        /// attribute mapping.
        /// </summary>
        public MediaBaseDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Wraps a connection object created by the caller, again with the shared attribute
        /// mapping.
        /// </summary>
        public MediaBaseDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The mappingSource parameter hides the static field of the same name, so this overload
        /// uses the caller's mapping, for example an XML mapping, instead of the shared attribute
        /// one.
        /// </summary>
        public MediaBaseDataContext(string connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Same as the previous overload, but for an existing connection object; here too the
        /// parameter, not the static field, reaches the base constructor.
        /// </summary>
        public MediaBaseDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// GetTable returns the context's table object for CD; a query written against it reaches
        /// the database only when it is enumerated.
        /// </summary>
        public Table<CD> CD
        {
            get
            {
                return this.GetTable<CD>();
            }
        }

        /// <summary>
        /// Same pattern for track rows; tracks can also be reached per CD through CD.CD_Track.
        /// </summary>
        public Table<CD_Track> CD_Track
        {
            get
            {
                return this.GetTable<CD_Track>();
            }
        }

        /// <summary>
        /// Same pattern for DVD rows, which have no association to other tables in this mapping.
        /// </summary>
        public Table<DVD> DVD
        {
            get
            {
                return this.GetTable<DVD>();
            }
        }

        /// <summary>
        /// Same pattern for Buch rows, resolved through the same mapping source as the others.
        /// </summary>
        public Table<Buch> Buch
        {
            get
            {
                return this.GetTable<Buch>();
            }
        }

        /// <summary>
        /// The Function attribute names the stored procedure, and the Parameter attribute sends
        /// titel as its Titel parameter typed NVarChar(80).
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.USP_MedienAnzeigen")]
        public ISingleResult<USP_MedienAnzeigenResult> USP_MedienAnzeigen([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Titel", DbType = "NVarChar(80)")] string titel)
        {
            // GetCurrentMethod passes this very method to ExecuteMethodCall, which reads the
            // procedure name and parameter types from its attributes; the argument values follow
            // in the order of the method's parameters.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo) (MethodInfo.GetCurrentMethod()), titel);
            // The return value is a single result set of USP_MedienAnzeigenResult rows; it can be
            // enumerated only once, so a caller that needs it twice must copy it to a list first.
            return ((ISingleResult<USP_MedienAnzeigenResult>) (result.ReturnValue));
        }
    }

    #endregion

    #region Klasse CD

    /// <summary>
    /// Maps the class onto the table dbo.CD; each property with a Column attribute stands for one
    /// column.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.CD")]
    public class CD : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args object with an empty property name goes out with every PropertyChanging
        /// event; it says the object is about to change without naming a property and saves an
        /// allocation per set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _Titel;

        private string _Interpret;

        private System.Nullable<byte> _AnzahlCDs;

        private System.Nullable<int> _Erscheinungsjahr;

        private System.Nullable<byte> _Bewertung;

        private string _Kategorie;

        private System.Nullable<int> _MediaId;

        /// <summary>
        /// Holds this CD's tracks; the set is created in the constructor together with the
        /// callbacks that keep each track's back reference in step.
        /// </summary>
        private EntitySet<CD_Track> _CD_Track;

        public CD()
        {
            // The attach callback runs when a track enters the set and the detach callback when
            // one leaves it, so added tracks point back to this CD and removed ones lose that
            // link.
            this._CD_Track = new EntitySet<CD_Track>(new Action<CD_Track>(this.attach_CD_Track), new Action<CD_Track>(this.detach_CD_Track));
        }

        /// <summary>
        /// ID is the identity primary key: the database generates it, and AutoSync.OnInsert copies
        /// the generated value back into _ID after the insert, so a new CD shows ID 0 until it has
        /// been submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // When the value is unchanged, both events are skipped, so assigning the same ID
                // again does not mark the entity as modified.
                if ((this._ID != value))
                {
                    // The changing event has to come before the field is written, so a change
                    // tracker can record the original values before they are overwritten.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The column is NVarChar(80); the setter itself does not enforce that length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Titel", DbType = "NVarChar(80)")]
        public string Titel
        {
            get
            {
                return this._Titel;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance raises no events.
                if ((this._Titel != value))
                {
                    this.SendPropertyChanging();
                    this._Titel = value;
                    this.SendPropertyChanged("Titel");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Interpret", DbType = "NVarChar(80)")]
        public string Interpret
        {
            get
            {
                return this._Interpret;
            }
            set
            {
                if ((this._Interpret != value))
                {
                    this.SendPropertyChanging();
                    this._Interpret = value;
                    this.SendPropertyChanged("Interpret");
                }
            }
        }

        /// <summary>
        /// TinyInt maps to a nullable byte, so a value lies between 0 and 255, and null stands for
        /// an empty column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AnzahlCDs", DbType = "TinyInt")]
        public System.Nullable<byte> AnzahlCDs
        {
            get
            {
                return this._AnzahlCDs;
            }
            set
            {
                // With nullable values, != treats null and a number as different and two nulls as
                // equal, so setting null on a count that is already null raises nothing.
                if ((this._AnzahlCDs != value))
                {
                    this.SendPropertyChanging();
                    this._AnzahlCDs = value;
                    this.SendPropertyChanged("AnzahlCDs");
                }
            }
        }

        /// <summary>
        /// Nullable int column; null means no year is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Erscheinungsjahr", DbType = "Int")]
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

        /// <summary>
        /// Also a TinyInt, so a rating lies between 0 and 255 or is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Bewertung", DbType = "TinyInt")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kategorie", DbType = "NVarChar(80)")]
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
        /// MediaId is a plain nullable column; no association attribute links it to another mapped
        /// type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MediaId", DbType = "Int")]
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
        /// One-to-many link named CD_CD_Track: this CD's ID (ThisKey) matches the track's ID_CD
        /// (OtherKey), and CD_Track.CD is the other end of the same link.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CD_CD_Track", Storage = "_CD_Track", ThisKey = "ID", OtherKey = "ID_CD")]
        public EntitySet<CD_Track> CD_Track
        {
            get
            {
                return this._CD_Track;
            }
            set
            {
                // Assign keeps the same EntitySet object, and with it the attach and detach
                // callbacks, and only replaces its contents with the given tracks.
                this._CD_Track.Assign(value);
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there are subscribers; virtual, so a subclass can add its own
        /// handling.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, this one names the property that changed, so it needs a new
        /// args object on every call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises this CD's changing event, then sets the track's CD property, whose setter copies
        /// this CD's ID into the track's ID_CD.
        /// </summary>
        private void attach_CD_Track(CD_Track entity)
        {
            this.SendPropertyChanging();
            // The track's CD setter adds the track to this set again; EntitySet ignores that
            // repeated add while this callback is running, so the track is held once.
            entity.CD = this;
        }

        private void detach_CD_Track(CD_Track entity)
        {
            this.SendPropertyChanging();
            // Through the track's CD setter, clearing the reference also resets its ID_CD to 0.
            entity.CD = null;
        }
    }

    #endregion

    #region Klasse CD_Track

    /// <summary>
    /// Maps dbo.CD_Track; each row belongs to one CD through ID_CD.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.CD_Track")]
    public class CD_Track : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _ID_CD;

        private System.Nullable<byte> _CDNr;

        private System.Nullable<byte> _TrackNr;

        private string _Titel;

        private string _Interpret;

        private System.Nullable<System.TimeSpan> _Dauer;

        private System.Nullable<byte> _Bewertung;

        /// <summary>
        /// Holds the referenced CD, which may be loaded on demand or assigned;
        /// HasLoadedOrAssignedValue tells whether either has happened.
        /// </summary>
        private EntityRef<CD> _CD;

        public CD_Track()
        {
            // Starts with nothing loaded or assigned, which leaves ID_CD free to be set directly
            // until the CD reference is first used.
            this._CD = default(EntityRef<CD>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID_CD is NOT NULL, so a track without a CD carries the int default 0 here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_CD", DbType = "Int NOT NULL")]
        public int ID_CD
        {
            get
            {
                return this._ID_CD;
            }
            set
            {
                if ((this._ID_CD != value))
                {
                    // Once the CD reference is loaded or assigned, the key belongs to it and
                    // setting ID_CD directly throws; change the link through the CD property
                    // instead, e.g. track.CD = otherCd rather than track.ID_CD = 5.
                    if (this._CD.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ID_CD = value;
                    this.SendPropertyChanged("ID_CD");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CDNr", DbType = "TinyInt")]
        public System.Nullable<byte> CDNr
        {
            get
            {
                return this._CDNr;
            }
            set
            {
                if ((this._CDNr != value))
                {
                    this.SendPropertyChanging();
                    this._CDNr = value;
                    this.SendPropertyChanged("CDNr");
                }
            }
        }

        /// <summary>
        /// Nullable TinyInt, so a track number lies between 0 and 255 or is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrackNr", DbType = "TinyInt")]
        public System.Nullable<byte> TrackNr
        {
            get
            {
                return this._TrackNr;
            }
            set
            {
                if ((this._TrackNr != value))
                {
                    this.SendPropertyChanging();
                    this._TrackNr = value;
                    this.SendPropertyChanged("TrackNr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Titel", DbType = "NVarChar(80)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Interpret", DbType = "NVarChar(80)")]
        public string Interpret
        {
            get
            {
                return this._Interpret;
            }
            set
            {
                if ((this._Interpret != value))
                {
                    this.SendPropertyChanging();
                    this._Interpret = value;
                    this.SendPropertyChanged("Interpret");
                }
            }
        }

        /// <summary>
        /// The SQL Time column maps to a nullable TimeSpan.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dauer", DbType = "Time")]
        public System.Nullable<System.TimeSpan> Dauer
        {
            get
            {
                return this._Dauer;
            }
            set
            {
                if ((this._Dauer != value))
                {
                    this.SendPropertyChanging();
                    this._Dauer = value;
                    this.SendPropertyChanged("Dauer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Bewertung", DbType = "TinyInt")]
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
        /// Foreign-key end of CD_CD_Track: this track's ID_CD matches the ID of the owning CD.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CD_CD_Track", Storage = "_CD", ThisKey = "ID_CD", OtherKey = "ID", IsForeignKey = true)]
        public CD CD
        {
            get
            {
                // Reading Entity can load the CD from the database on first access when deferred
                // loading is in effect.
                return this._CD.Entity;
            }
            set
            {
                CD previousValue = this._CD.Entity;
                // The second condition lets the first assignment through even when the value looks
                // unchanged; e.g. setting null on a new track still goes through and marks the
                // reference as assigned.
                if (((previousValue != value)
                            || (this._CD.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so when the CD's detach callback
                        // sets this property to null again, the setter finds null already assigned
                        // and returns instead of recursing.
                        this._CD.Entity = null;
                        previousValue.CD_Track.Remove(this);
                    }
                    // The new CD is stored before Add for the same reason: the attach callback's
                    // CD = this finds an equal, assigned value and stops.
                    this._CD.Entity = value;
                    if ((value != null))
                    {
                        value.CD_Track.Add(this);
                        // The key is copied from the new CD's ID; for a CD that has not yet been
                        // inserted, that ID is still 0 at this point.
                        this._ID_CD = value.ID;
                    }
                    else
                    {
                        // Without a CD, the key falls back to the int default 0.
                        this._ID_CD = default(int);
                    }
                    // Only one event names CD, although the hidden field _ID_CD has also changed;
                    // no separate ID_CD event is raised.
                    this.SendPropertyChanged("CD");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // All setters of this class share the same empty-name args object.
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
    }

    #endregion

    #region Klasse DVD

    /// <summary>
    /// Maps dbo.DVD; it has no association, so every property is a plain column with the same
    /// change notification pattern.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.DVD")]
    public class DVD : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _Titel;

        private string _Originaltitel;

        private string _Schauspieler;

        private string _Produzent;

        private string _Regie;

        private string _Land;

        private System.Nullable<int> _Dauer;

        private System.Nullable<byte> _Laendercode;

        private string _Ton;

        private string _Untertitel;

        private string _Extras;

        private System.Nullable<byte> _AnzahlDVDs;

        private System.Nullable<int> _Erscheinungsjahr;

        private System.Nullable<byte> _Bewertung;

        private string _Kategorie;

        private System.Nullable<int> _MediaId;

        /// <summary>
        /// Empty constructor, since there is no association field to set up.
        /// </summary>
        public DVD()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Titel", DbType = "NVarChar(80)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Originaltitel", DbType = "NVarChar(80)")]
        public string Originaltitel
        {
            get
            {
                return this._Originaltitel;
            }
            set
            {
                if ((this._Originaltitel != value))
                {
                    this.SendPropertyChanging();
                    this._Originaltitel = value;
                    this.SendPropertyChanged("Originaltitel");
                }
            }
        }

        /// <summary>
        /// This column is NVarChar(MAX), so it has no fixed length limit, unlike the 80-character
        /// text columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Schauspieler", DbType = "NVarChar(MAX)")]
        public string Schauspieler
        {
            get
            {
                return this._Schauspieler;
            }
            set
            {
                if ((this._Schauspieler != value))
                {
                    this.SendPropertyChanging();
                    this._Schauspieler = value;
                    this.SendPropertyChanged("Schauspieler");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Produzent", DbType = "NVarChar(80)")]
        public string Produzent
        {
            get
            {
                return this._Produzent;
            }
            set
            {
                if ((this._Produzent != value))
                {
                    this.SendPropertyChanging();
                    this._Produzent = value;
                    this.SendPropertyChanged("Produzent");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Regie", DbType = "NVarChar(80)")]
        public string Regie
        {
            get
            {
                return this._Regie;
            }
            set
            {
                if ((this._Regie != value))
                {
                    this.SendPropertyChanging();
                    this._Regie = value;
                    this.SendPropertyChanged("Regie");
                }
            }
        }

        /// <summary>
        /// A shorter NVarChar(20) column, like Ton and Untertitel below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Land", DbType = "NVarChar(20)")]
        public string Land
        {
            get
            {
                return this._Land;
            }
            set
            {
                if ((this._Land != value))
                {
                    this.SendPropertyChanging();
                    this._Land = value;
                    this.SendPropertyChanged("Land");
                }
            }
        }

        /// <summary>
        /// Here Dauer is a nullable int, not a TimeSpan as in CD_Track, so the two Dauer values
        /// have different types.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dauer", DbType = "Int")]
        public System.Nullable<int> Dauer
        {
            get
            {
                return this._Dauer;
            }
            set
            {
                if ((this._Dauer != value))
                {
                    this.SendPropertyChanging();
                    this._Dauer = value;
                    this.SendPropertyChanged("Dauer");
                }
            }
        }

        /// <summary>
        /// Nullable TinyInt, so a value lies between 0 and 255 or is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Laendercode", DbType = "TinyInt")]
        public System.Nullable<byte> Laendercode
        {
            get
            {
                return this._Laendercode;
            }
            set
            {
                if ((this._Laendercode != value))
                {
                    this.SendPropertyChanging();
                    this._Laendercode = value;
                    this.SendPropertyChanged("Laendercode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ton", DbType = "NVarChar(20)")]
        public string Ton
        {
            get
            {
                return this._Ton;
            }
            set
            {
                if ((this._Ton != value))
                {
                    this.SendPropertyChanging();
                    this._Ton = value;
                    this.SendPropertyChanged("Ton");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Untertitel", DbType = "NVarChar(20)")]
        public string Untertitel
        {
            get
            {
                return this._Untertitel;
            }
            set
            {
                if ((this._Untertitel != value))
                {
                    this.SendPropertyChanging();
                    this._Untertitel = value;
                    this.SendPropertyChanged("Untertitel");
                }
            }
        }

        /// <summary>
        /// Another NVarChar(MAX) column with no fixed length limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Extras", DbType = "NVarChar(MAX)")]
        public string Extras
        {
            get
            {
                return this._Extras;
            }
            set
            {
                if ((this._Extras != value))
                {
                    this.SendPropertyChanging();
                    this._Extras = value;
                    this.SendPropertyChanged("Extras");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AnzahlDVDs", DbType = "TinyInt")]
        public System.Nullable<byte> AnzahlDVDs
        {
            get
            {
                return this._AnzahlDVDs;
            }
            set
            {
                if ((this._AnzahlDVDs != value))
                {
                    this.SendPropertyChanging();
                    this._AnzahlDVDs = value;
                    this.SendPropertyChanged("AnzahlDVDs");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Erscheinungsjahr", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Bewertung", DbType = "TinyInt")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kategorie", DbType = "NVarChar(80)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MediaId", DbType = "Int")]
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

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the shared empty-name args to any subscribers before a field is written.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Sends the name of the changed property after the write; nothing happens when there are
        /// no subscribers.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    #endregion
}
