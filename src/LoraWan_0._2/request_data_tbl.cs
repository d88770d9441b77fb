/*
 * Maps one row of dbo.request_data_tbl to a LINQ to SQL entity with an identity id, three VarChar
 * fields (devui, command, data), an insertion timestamp, a bit flag and a SmallInt field. All
 * setters share one rule: an assignment equal to the current value is ignored. Otherwise
 * PropertyChanging is raised, the private field is written, and PropertyChanged is raised with the
 * property's name. LINQ to SQL reads and writes the fields named in Storage directly when loading
 * rows, and can use the events to notice edits before submitting them.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace LoraWan_0._2
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.request_data_tbl")]
    public class request_data_tbl : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Reused for every PropertyChanging raised by any instance; its empty name does not
        /// identify the changing property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id;
        
        private string _devui;
        
        private string _command;
        
        private string _data;
        
        private System.Nullable<System.DateTime> _inserted_time;
        
        private System.Nullable<bool> _flag;
        
        /// <summary>
        /// Stored as short? to match SmallInt, so it holds values from -32768 to 32767 or null,
        /// with no further restriction in this class.
        /// </summary>
        private System.Nullable<short> _dash1_else0;

        public request_data_tbl()
        {
        }
        
        /// <summary>
        /// The database assigns id on insert, and AutoSync.OnInsert copies that value back into _id
        /// afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged("id");
                }
            }
        }
        
        /// <summary>
        /// Column lengths here (20, 20 and 50 characters) are not checked by the setters; longer
        /// strings are stored in the object as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_devui", DbType="VarChar(20)")]
        public string devui
        {
            get
            {
                return this._devui;
            }
            set
            {
                if ((this._devui != value))
                {
                    this.SendPropertyChanging();
                    this._devui = value;
                    this.SendPropertyChanged("devui");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_command", DbType="VarChar(20)")]
        public string command
        {
            get
            {
                return this._command;
            }
            set
            {
                if ((this._command != value))
                {
                    this.SendPropertyChanging();
                    this._command = value;
                    this.SendPropertyChanged("command");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data", DbType="VarChar(50)")]
        public string data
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_inserted_time", DbType="DateTime")]
        public System.Nullable<System.DateTime> inserted_time
        {
            get
            {
                return this._inserted_time;
            }
            set
            {
                // Nothing in this class fills inserted_time; it stays null unless a caller assigns
                // it, and the column is not marked as database-generated.
                if ((this._inserted_time != value))
                {
                    this.SendPropertyChanging();
                    this._inserted_time = value;
                    this.SendPropertyChanged("inserted_time");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Bit")]
        public System.Nullable<bool> flag
        {
            get
            {
                return this._flag;
            }
            set
            {
                // With bool?, changing null to false or false to null raises both events, while
                // repeating the same state raises none.
                if ((this._flag != value))
                {
                    this.SendPropertyChanging();
                    this._flag = value;
                    this.SendPropertyChanged("flag");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dash1_else0", DbType="SmallInt")]
        public System.Nullable<short> dash1_else0
        {
            get
            {
                return this._dash1_else0;
            }
            set
            {
                // The lifted short? comparison treats null and 0 as different, so clearing a 0 to
                // null is reported as a change.
                if ((this._dash1_else0 != value))
                {
                    this.SendPropertyChanging();
                    this._dash1_else0 = value;
                    this.SendPropertyChanged("dash1_else0");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// No handler means no notification, but the field is still written by the calling setter.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates new args on each call; the name comes from a string literal in the setter and
        /// must match the property for listeners.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
