/*
 * Maps one row of dbo.DAILY_CONS to a LINQ to SQL entity with an identity key, a nullable CONS_ID,
 * a DEVUI string, a timestamp and three nullable float values. Every setter stores a value only
 * when it differs from the current one, raising PropertyChanging before the write and
 * PropertyChanged with the property's name after it. No property reads or updates another, so CONS
 * is kept exactly as assigned and is not computed from INI_GAS or FIN_GAS here.
 */
using System;

namespace LoraWan_0._2
{
    using System.Data.Linq;
using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DAILY_CONS")]
    public class DAILY_CON : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared across all instances and all properties; the empty name tells a PropertyChanging
        /// listener only that some property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private System.Nullable<int> _CONS_ID;
        
        /// <summary>
        /// The 25-character limit exists only in the column type; the setter accepts null and
        /// strings of any length.
        /// </summary>
        private string _DEVUI;
        
        private System.Nullable<System.DateTime> _DTTIME;
        
        private System.Nullable<double> _INI_GAS;
        
        private System.Nullable<double> _FIN_GAS;
        
        private System.Nullable<double> _CONS;

        public DAILY_CON()
        {
        }
        
        /// <summary>
        /// After an insert, LINQ to SQL writes the database-generated identity back into _ID
        /// because of AutoSync.OnInsert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONS_ID", DbType="Int")]
        public System.Nullable<int> CONS_ID
        {
            get
            {
                return this._CONS_ID;
            }
            set
            {
                if ((this._CONS_ID != value))
                {
                    this.SendPropertyChanging();
                    this._CONS_ID = value;
                    this.SendPropertyChanged("CONS_ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEVUI", DbType="VarChar(25)")]
        public string DEVUI
        {
            get
            {
                return this._DEVUI;
            }
            set
            {
                // String != compares contents, so an equal string from another source raises no
                // events, while null and an empty string count as different.
                if ((this._DEVUI != value))
                {
                    this.SendPropertyChanging();
                    this._DEVUI = value;
                    this.SendPropertyChanged("DEVUI");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTTIME", DbType="DateTime")]
        public System.Nullable<System.DateTime> DTTIME
        {
            get
            {
                return this._DTTIME;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning a UTC value
                // with the same ticks as a stored local value raises no events and keeps the old
                // Kind.
                if ((this._DTTIME != value))
                {
                    this.SendPropertyChanging();
                    this._DTTIME = value;
                    this.SendPropertyChanged("DTTIME");
                }
            }
        }
        
        /// <summary>
        /// The Float column maps to double, the 64-bit floating type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INI_GAS", DbType="Float")]
        public System.Nullable<double> INI_GAS
        {
            get
            {
                return this._INI_GAS;
            }
            set
            {
                // NaN never equals itself, so assigning double.NaN while the field already holds
                // NaN raises both events again on every assignment.
                if ((this._INI_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._INI_GAS = value;
                    this.SendPropertyChanged("INI_GAS");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FIN_GAS", DbType="Float")]
        public System.Nullable<double> FIN_GAS
        {
            get
            {
                return this._FIN_GAS;
            }
            set
            {
                if ((this._FIN_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._FIN_GAS = value;
                    this.SendPropertyChanged("FIN_GAS");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONS", DbType="Float")]
        public System.Nullable<double> CONS
        {
            get
            {
                return this._CONS;
            }
            set
            {
                if ((this._CONS != value))
                {
                    this.SendPropertyChanging();
                    this._CONS = value;
                    this.SendPropertyChanged("CONS");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event only when a handler is attached; without one, the setter still stores
        /// the value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// The name passed by each setter is a hard-coded literal, so renaming a property without
        /// changing its string leaves listeners reacting to the old name.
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
