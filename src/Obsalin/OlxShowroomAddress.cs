/*
 * Holds a showroom's postal address and map coordinates as plain settable strings, with no
 * validation and no derived values, so callers read and write each part on its own. Each property
 * is a pass-through to a private backing field. The static methods at the end return fixed string
 * literals without touching any instance, so they can be called without creating an address and in
 * any order.
 */
using System.Diagnostics;
using Mapster;
using Newtonsoft.Json;
using Obsalin;

namespace Obsalin
{
	/// <summary>
	/// Every property is null on a new instance and stays null until set; nothing here requires any
	/// part to be filled before the object is used.
	/// </summary>
	public class OlxShowroomAddress
	{
		/// <summary>
		/// Hiding the backing fields from debugger variable windows leaves only the properties
		/// visible there, so each value appears once instead of twice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _pincode;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _addressLine1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _addressLine2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _locality;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _city;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _state;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _latitude;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _longitude;
		/// <summary>
		/// Pincode is the only property here with a leading capital; under Newtonsoft.Json's
		/// default naming each property is written under its exact name, so renaming one changes
		/// the JSON key it produces.
		/// </summary>
		public string Pincode
		{
			get
			{
				return this._pincode;
			}
			set
			{
				this._pincode = value;
			}
		}
		/// <summary>
		/// Both address lines are stored exactly as given: the setter does not trim, join or check
		/// them, so an empty or null second line is kept as is.
		/// </summary>
		public string addressLine1
		{
			get
			{
				return this._addressLine1;
			}
			set
			{
				this._addressLine1 = value;
			}
		}
		public string addressLine2
		{
			get
			{
				return this._addressLine2;
			}
			set
			{
				this._addressLine2 = value;
			}
		}
		/// <summary>
		/// Locality, city and state are independent strings; setting one never updates or checks
		/// another, so inconsistent combinations are stored without complaint.
		/// </summary>
		public string locality
		{
			get
			{
				return this._locality;
			}
			set
			{
				this._locality = value;
			}
		}
		public string city
		{
			get
			{
				return this._city;
			}
			set
			{
				this._city = value;
			}
		}
		public string state
		{
			get
			{
				return this._state;
			}
			set
			{
				this._state = value;
			}
		}
		/// <summary>
		/// Coordinates are kept as text, not numbers, so no parsing happens here and a malformed or
		/// empty value is stored without error; a consumer needing a number must parse it and
		/// handle failure itself.
		/// </summary>
		public string latitude
		{
			get
			{
				return this._latitude;
			}
			set
			{
				this._latitude = value;
			}
		}
		public string longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				this._longitude = value;
			}
		}

    /// <summary>
    /// Each static method below takes no arguments and returns the same literal on every call,
    /// independent of any instance or earlier call.
    /// </summary>
    public static string d95ab0bc73d98d4f89521b0d8ac84efc()
    {
      return "faa0127db676460d2cdfec6ef7e4eeb7";
    }

    public static string hb9346ce90b88a57cbcf3h498fa3c199()
    {
      return "c5c8cee0355b6b3c2e688310cfcdf5bc";
    }

    public static string edf26a64f9b12093768db71fe2c5e813()
    {
      return "ff0bbe21fbd593837ac0760bb72dbe1b";
    }

    public static string hhce5f24200084c2ddfc413a78bd75f7()
    {
      return "h564c244c7d554fah9e24fd4eea8d4b0";
    }

    public static string e08eafd5c04dcc4252482dc7fd9ad449()
    {
      return "ha2d7eb6bfchd486a0h4478bfhdeh1dc";
    }

    public static string hecahb50hf7efa1deeebbfaacbd759dc()
    {
      return "f1dae7efe1dcbadb5626ae9e14b1f714";
    }

    public static string ced26b55b55eb5f6015225ef4a6970a3()
    {
      return "c94d27d0e50487156a898341dcf0ff00";
    }

    public static string h143d7d55410f56b4a137224d5f5e364()
    {
      return "a35dddab51936b6afca1e85953e775a0";
    }

    public static string hbc518h7df025c297c7dec0fhdf28d04()
    {
      return "h507a2175fd1088f62d251286h405ecf";
    }

    public static string bd7a8b879500c30e01374e3ccf719229()
    {
      return "hba5fe79d3d223d02769h644b4b133hd";
    }

    public static string bcb94ce63b6bd35a1f5d327287381816()
    {
      return "hf52h5e1ehfbf7f31ab55e0fh63f95h3";
    }

    public static string f02d1ce14b1f444c8122ea148e164eba()
    {
      return "h451eb397ha6bbd54f5174549hh713f0";
    }

    public static string h5e0ba7he8cb52bf84aabe2cfhf7ac6f()
    {
      return "h557ee8c29f41h8abdf49ea7h6a56a05";
    }

    public static string hh9bh0f745f3a705e3d5e4bh8487h27e()
    {
      return "hf73aah46964e8de2303bea8461deef1";
    }

    public static string h0fa13hc1f34dbh1a1d31h04d0eca450()
    {
      return "c61b2c8793c006a3f7ddc73ef90d7827";
    }

    public static string dc64e54d31ed10b33fb0f5646cc794e5()
    {
      return "c1ed215860750e266e7749bdcc91b2c8";
    }

    public static string hba5f8641a02dcf5d1d6ehh657372he7()
    {
      return "d9ca994423f013cd7cd8e3f3672a026e";
    }

    public static string h1he40894aa1f2069d5fc6796d2e57fa()
    {
      return "h09be0d8efdddhd89df2h9d4bb366b9f";
    }

    public static string e1c9e3b9684d4c1444edc0486dd1a585()
    {
      return "hc59a2e3he4060513hf8a2db4hdbc391";
    }

    public static string b374f3cbd1560f6752d497ef33e993b0()
    {
      return "ha00e8e3c0b29dbb6h11e2827h2b8393";
    }

    public static string h7bfb07e7f570959fh63d52ch76h080b()
    {
      return "d978e61e8f67e35435da46eaf022200c";
    }

    public static string h6f4h348b1e7c1fa17c7f86244h2a2d5()
    {
      return "h021h2995h29302b163h763b07ff9137";
    }

    public static string h62ff43593832df95f1f43e9ah623d8a()
    {
      return "fadcf07301bc0dad257da8b3e15c075f";
    }

    public static string a0fd62ec087d397a81782b86da0e6df1()
    {
      return "h78h5e446816491874808he440b8fb42";
    }

    public static string h110a1d20cd1df2775e9he56f46hc2a7()
    {
      return "h2fd5e3432f9565cdedb7cefb959144a";
    }

    public static string h9188829c25500b365bd6h5h202076fc()
    {
      return "h1b4dh54efh8611c39fd5834bb391f2h";
    }

    public static string hh0ahaah05bb60b45599ccd384dha62c()
    {
      return "h51fa21318b34chef86979db823faf8h";
    }

    public static string h396b7h9adeb8f3413b737a84708e6f3()
    {
      return "e454f94f7379af6c51f07216d76532ed";
    }

    public static string h75h7b0c1559ehbc81ha1a1bbdd125c8()
    {
      return "ha86075333202dc1h6557d48b574e4c5";
    }

    public static string bab877033c7c79f1199bda2ada488efe()
    {
      return "hbc79d2f5a2219b873ca3a1392915938";
    }

    public static string fce476cbe1a92e0f19b00874551e2e02()
    {
      return "h56b0cbe8d981b76hf19523920h1a588";
    }

    public static string f8d4943742845ab352b843eb6bb1b74e()
    {
      return "h3h30beddb056016dc5ca7d2c26a6d59";
    }

    public static string h911a67093f62f61bd801aah66530cbf()
    {
      return "d476ac0824e2c288a4f80c3345c952a5";
    }

    /// <summary>
    /// Like the methods above, this returns a constant, so editing the literal changes the result
    /// seen by every caller at once.
    /// </summary>
    public static string dad04a7087a241e430be0a0f467fa157()
    {
      return "fe7e3a1312ec8df11de122d29fd59ac5";
    }
  }
}
