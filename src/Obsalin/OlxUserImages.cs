/*
 * Holds one image entry, made of an external identifier, a height, a numeric id and a URL, as
 * plain settable properties backed by private fields. No property checks or converts its value.
 * The static methods that follow return fixed string literals and share no state with any
 * instance.
 */
using System.Diagnostics;
using Mapster;
using Newtonsoft.Json;
using Obsalin;

namespace Obsalin
{
	/// <summary>
	/// A new instance has null strings and zero for height and id until they are set, so a zero id
	/// cannot be told apart from an id that was never assigned.
	/// </summary>
	public class OlxUserImages
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _externalId;
		/// <summary>
		/// Height is a 32-bit int with no range check, so negative or zero heights are stored as
		/// given.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _height;
		/// <summary>
		/// The id is a 64-bit long, so values past the int range are kept without overflow.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _url;
		/// <summary>
		/// The snake_case name is written unchanged as the JSON key under Newtonsoft.Json's default
		/// naming, so renaming this property changes that key.
		/// </summary>
		public string external_id
		{
			get
			{
				return this._externalId;
			}
			set
			{
				this._externalId = value;
			}
		}
		public int height
		{
			get
			{
				return this._height;
			}
			set
			{
				this._height = value;
			}
		}
		public long id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		/// <summary>
		/// The URL is stored as a raw string; it is not parsed, so a relative, empty or malformed
		/// address is accepted.
		/// </summary>
		public string url
		{
			get
			{
				return this._url;
			}
			set
			{
				this._url = value;
			}
		}

    /// <summary>
    /// These static methods ignore instance state and return the same literal on each call.
    /// </summary>
    public static string h6963ah26389b6he5138199c90ddh5c3()
    {
      return "ha1f34de1de3fb0b8h887a969fh99e8a";
    }
    public static string h444dh21f3e01a7ffbf3hb9ea5e491h8()
    {
      return "b34fd8632618105bac66731b522c395f";
    }
    public static string h9ch4d07267381hehhd71879b133e081()
    {
      return "hh9h4960he5345793h31094da16a7411";
    }

    public static string c8777a029374ffca1b6b66ab01d7c219()
    {
      return "habd8hh097ec71b65bh9693h46c9ea48";
    }

    public static string hahcc9b16ae9342aac364h2498c9d61f()
    {
      return "h301c6cc0c7bd6021f41ff7a8ac4961e";
    }

    public static string heddd1hf1634a9d3944ffe1e53fe99af()
    {
      return "d12813aa2e137b49660ae8dd8661f723";
    }

    public static string h3b7df1c64181d814d9d31bba17f072e()
    {
      return "h72e0435764ad06508chhae2ee90245h";
    }

    public static string f6f3cc51b1ced59c20e7be63b801b41a()
    {
      return "hb75d7b6a59b1c7bfe854ebf3c15h3b9";
    }

    public static string hhbf93eh3eh666e3h71e153h57ad9a48()
    {
      return "f0c8e7288bfa7d84d9254fa7fc9356d3";
    }

    public static string h49aa76879cead6c2461296dh14h8h27()
    {
      return "f879b015b7c2a11068460209d8c85ab6";
    }

    public static string b8f97483318b8f4a865fa0a0a1a1258e()
    {
      return "ff0231dfdffcb212999ed2c0811b01f6";
    }

    public static string c9c3c4d6e475dab8240e288f48a32422()
    {
      return "h8a5fbebe4e7h2a4fe7e3cc21a33h543";
    }

    public static string hcbaa111361af1hf48e370ccddad6b47()
    {
      return "hc1bed54e664h6d2h82d2h6f9f4659c1";
    }

    public static string c3574f8138591b6d3f38520b2c70aa20()
    {
      return "h8718326h3a280fb3fd6efdf860hb538";
    }

    public static string h5402eeh0d1bd1dbad0fa4330ced85c6()
    {
      return "h07cf419127475h5432a5a211dd5h431";
    }

    public static string h2a6edeh7ccd5e6efcfa5h4a6b290044()
    {
      return "hb2017d45b425500787bd2470e7c796e";
    }

    public static string d5b25dc50b52a5dd637237bdd5c205c2()
    {
      return "ha04249d31f4f28a55e91083c0b391a2";
    }

    /// <summary>
    /// As with the others, the returned text is a constant, so every caller gets the identical
    /// string.
    /// </summary>
    public static string b8d98fb83bd714d7143bcefdf626b4b5()
    {
      return "h06893h3e5922a49266ah4958chhd848";
    }
  }
}
