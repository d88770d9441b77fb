/*
 * Maps one row of dbo.Emi_Schedule to a LINQ to SQL entity holding an identity id, a bpno string,
 * a due date, an amount, a descrip string and a sequence number. Each setter compares the new
 * value with the stored one and only on a difference raises PropertyChanging, stores the value and
 * raises PropertyChanged with its name. A DataContext listening to those events learns of edits to
 * tracked rows, while loads fill the Storage fields directly without notifications.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emi_Schedule")]
    public class Emi_Schedule : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single empty-name instance reused for every PropertyChanging notification from any
        /// Emi_Schedule.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id;
        
        private string _bpno;
        
        private System.Nullable<System.DateTime> _duedt;
        
        private System.Nullable<double> _amount;
        
        private string _descrip;
        
        private System.Nullable<int> _sequence;

        public Emi_Schedule()
        {
        }
        
        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the database supplies id and LINQ to SQL
        /// copies it into _id once the insert completes.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bpno", DbType="VarChar(20)")]
        public string bpno
        {
            get
            {
                return this._bpno;
            }
            set
            {
                // String comparison is by content, so reassigning an identical bpno raises no
                // events.
                if ((this._bpno != value))
                {
                    this.SendPropertyChanging();
                    this._bpno = value;
                    this.SendPropertyChanged("bpno");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_duedt", DbType="DateTime")]
        public System.Nullable<System.DateTime> duedt
        {
            get
            {
                return this._duedt;
            }
            set
            {
                // Comparison uses ticks only, so changing just the DateTimeKind of duedt is not
                // recorded.
                if ((this._duedt != value))
                {
                    this.SendPropertyChanging();
                    this._duedt = value;
                    this.SendPropertyChanged("duedt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_amount", DbType="Float")]
        public System.Nullable<double> amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // Going from null to 0.0 counts as a change, while assigning NaN over NaN fires
                // both events every time because NaN is never equal to itself.
                if ((this._amount != value))
                {
                    this.SendPropertyChanging();
                    this._amount = value;
                    this.SendPropertyChanged("amount");
                }
            }
        }
        
        /// <summary>
        /// The 100-character limit applies only at the database; the setter does no length check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descrip", DbType="VarChar(100)")]
        public string descrip
        {
            get
            {
                return this._descrip;
            }
            set
            {
                if ((this._descrip != value))
                {
                    this.SendPropertyChanging();
                    this._descrip = value;
                    this.SendPropertyChanged("descrip");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sequence", DbType="Int")]
        public System.Nullable<int> sequence
        {
            get
            {
                return this._sequence;
            }
            set
            {
                // Nothing here enforces ordering or uniqueness of sequence among rows; any int or
                // null is stored.
                if ((this._sequence != value))
                {
                    this.SendPropertyChanging();
                    this._sequence = value;
                    this.SendPropertyChanged("sequence");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Invokes PropertyChanging only when a handler exists; subclasses may override it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates fresh event args per call with the setter's literal property name.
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
