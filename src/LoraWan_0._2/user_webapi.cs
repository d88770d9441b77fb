/*
 * Maps one row of dbo.user_webapi, holding an identity key and two required strings, uid and pwd.
 * Each setter acts only when the value differs, raising PropertyChanging before and
 * PropertyChanged after the assignment so a DataContext can track edits. Partial hooks around each
 * change allow extension in another part of the class.
 */
using System;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace LoraWan_0._2
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.user_webapi")]
    public partial class user_webapi : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Identity key, assigned by the database and written back on insert.
        /// </summary>
        private int _ID;

        private string _uid;

        private string _pwd;

        /// <summary>
        /// Shared, allocation-free args with an empty property name, used for every changing
        /// notification.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #region 拡張メソッド
        /// <summary>
        /// Partial hooks compile away entirely when no part implements them.
        /// </summary>
        partial void OnCreated();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnuidChanging(string value);
        partial void OnuidChanged();
        partial void OnpwdChanging(string value);
        partial void OnpwdChanged();
        #endregion
        public user_webapi()
        {
            OnCreated();
        }

        /// <summary>
        /// AutoSync.OnInsert refreshes ID from the database after SubmitChanges inserts the row.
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
                if ((this._ID != value))
                {
                    this.OnIDChanging(value);
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the column required; the setter itself still accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_uid", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                // The old value is still in place while the changing event fires, so trackers can
                // capture it.
                if ((this._uid != value))
                {
                    this.OnuidChanging(value);
                    this.SendPropertyChanging();
                    this._uid = value;
                    this.SendPropertyChanged("uid");
                    this.OnuidChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_pwd", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string pwd
        {
            get
            {
                return this._pwd;
            }
            set
            {
                if ((this._pwd != value))
                {
                    this.OnpwdChanging(value);
                    this.SendPropertyChanging();
                    this._pwd = value;
                    this.SendPropertyChanged("pwd");
                    this.OnpwdChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires before an assignment using the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Fires after an assignment with a fresh args object naming the changed property.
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
