/*
 * Maps one row of the dbo.ALERT_FLAG table to a LINQ to SQL entity with an identity key, a
 * nullable CONS_ID and six nullable bit columns. Every property setter follows the same pattern:
 * only when the new value differs from the stored one, it raises PropertyChanging, writes the
 * private field, then raises PropertyChanged with the property's name. A DataContext can listen to
 * these events to track edits before SubmitChanges. When loading rows, it writes the fields named
 * in Storage directly, so loading raises no events.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ALERT_FLAG")]
    public class ALERT_FLAG : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance with an empty property name is shared by every PropertyChanging call on
        /// every ALERT_FLAG, so listeners learn that something is about to change but not which
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Holds 0 on a new object until the database assigns the identity value.
        /// </summary>
        private int _ID;
        
        private System.Nullable<int> _CONS_ID;
        
        /// <summary>
        /// Each bit column is a bool?, giving three states: true, false, and null for a database
        /// NULL or a value never set.
        /// </summary>
        private System.Nullable<bool> _LOWCREDIT;
        
        private System.Nullable<bool> _VERYLOWCREDIT;
        
        private System.Nullable<bool> _CRITACALLOW;
        
        private System.Nullable<bool> _CREDITEXHAUST;
        
        private System.Nullable<bool> _CLOSEDVALVE;
        
        private System.Nullable<bool> _BATTERY;

        public ALERT_FLAG()
        {
        }
        
        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL copy the database-generated key
        /// back into _ID after insert, replacing anything assigned through the setter beforehand.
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
                // Assigning the current value raises no events; for example, setting ID to 7 when
                // it already holds 7 does nothing.
                if ((this._ID != value))
                {
                    // Changing fires before the write so listeners can still read the old value;
                    // Changed fires after it so they see the new one.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOWCREDIT", DbType="Bit")]
        public System.Nullable<bool> LOWCREDIT
        {
            get
            {
                return this._LOWCREDIT;
            }
            set
            {
                // The lifted bool? comparison treats null to false as a change that raises both
                // events, while null to null or true to true raises none.
                if ((this._LOWCREDIT != value))
                {
                    this.SendPropertyChanging();
                    this._LOWCREDIT = value;
                    this.SendPropertyChanged("LOWCREDIT");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VERYLOWCREDIT", DbType="Bit")]
        public System.Nullable<bool> VERYLOWCREDIT
        {
            get
            {
                return this._VERYLOWCREDIT;
            }
            set
            {
                if ((this._VERYLOWCREDIT != value))
                {
                    this.SendPropertyChanging();
                    this._VERYLOWCREDIT = value;
                    this.SendPropertyChanged("VERYLOWCREDIT");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRITACALLOW", DbType="Bit")]
        public System.Nullable<bool> CRITACALLOW
        {
            get
            {
                return this._CRITACALLOW;
            }
            set
            {
                if ((this._CRITACALLOW != value))
                {
                    this.SendPropertyChanging();
                    this._CRITACALLOW = value;
                    this.SendPropertyChanged("CRITACALLOW");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CREDITEXHAUST", DbType="Bit")]
        public System.Nullable<bool> CREDITEXHAUST
        {
            get
            {
                return this._CREDITEXHAUST;
            }
            set
            {
                if ((this._CREDITEXHAUST != value))
                {
                    this.SendPropertyChanging();
                    this._CREDITEXHAUST = value;
                    this.SendPropertyChanged("CREDITEXHAUST");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CLOSEDVALVE", DbType="Bit")]
        public System.Nullable<bool> CLOSEDVALVE
        {
            get
            {
                return this._CLOSEDVALVE;
            }
            set
            {
                if ((this._CLOSEDVALVE != value))
                {
                    this.SendPropertyChanging();
                    this._CLOSEDVALVE = value;
                    this.SendPropertyChanged("CLOSEDVALVE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BATTERY", DbType="Bit")]
        public System.Nullable<bool> BATTERY
        {
            get
            {
                return this._BATTERY;
            }
            set
            {
                if ((this._BATTERY != value))
                {
                    this.SendPropertyChanging();
                    this._BATTERY = value;
                    this.SendPropertyChanged("BATTERY");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// With no handler attached the call does nothing, and the setter still updates the field
        /// silently; it is virtual so a subclass can replace the notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds a new PropertyChangedEventArgs on each call, carrying the literal name passed by
        /// the setter; that string must match the property name for binding or tracking listeners
        /// to react.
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
