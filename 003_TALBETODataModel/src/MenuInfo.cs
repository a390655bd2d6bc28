/*
 * Describes a menu entry (title, URL, hot key, three free parameters, level, order and Preid)
 * under an int Id from ModelBase. GetHashCode combines these nine values, and ModelBase.Equals
 * compares that hash after the Id check. Changing Menuorder alone therefore changes equality.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.MenuInfo.
    /// </summary>
	[Serializable]
	public class MenuInfo : ModelBase<int>

	{
		public MenuInfo()
		{
		}
		
		#region Private Fields
        private string _hotkey = null;
        /// <summary>
        /// Menulevel, Menuorder and Preid default to 0 and are written into the hash as "0" even
        /// when unset. Null strings, by contrast, add nothing.
        /// </summary>
        private int _menulevel = 0;
        private int _menuorder = 0;
        private string _menuurl = null;
        private string _param1 = null;
        private string _param2 = null;
        private string _param3 = null;
        private int _preid = 0;
        private string _title = null;

		#endregion
		
		#region Methods
        /// <summary>
        /// Id is not hashed. Two entries with distinct nonzero Ids but identical values share a
        /// hash, and only the Id check in Equals keeps them apart.
        /// </summary>
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_hotkey);
            builder.Append(_menulevel);
            builder.Append(_menuorder);
            builder.Append(_menuurl);
            builder.Append(_param1);
            builder.Append(_param2);
            builder.Append(_param3);
            builder.Append(_preid);
            builder.Append(_title);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual string Hotkey
		{
			
			set{this._hotkey = value;}
			get{return _hotkey;}
		}
		
		public virtual int Menulevel
		{
			
			set{this._menulevel = value;}
			get{return _menulevel;}
		}
		
		public virtual int Menuorder
		{
			
			set{this._menuorder = value;}
			get{return _menuorder;}
		}
		
		public virtual string Menuurl
		{
			
			set{this._menuurl = value;}
			get{return _menuurl;}
		}
		
		public virtual string Param1
		{
			
			set{this._param1 = value;}
			get{return _param1;}
		}
		
		public virtual string Param2
		{
			
			set{this._param2 = value;}
			get{return _param2;}
		}
		
		public virtual string Param3
		{
			
			set{this._param3 = value;}
			get{return _param3;}
		}
		
		public virtual int Preid
		{
			
			set{this._preid = value;}
			get{return _preid;}
		}
		
		public virtual string Title
		{
			
			set{this._title = value;}
			get{return _title;}
		}
		
		
		#endregion
		
	}
	
}
