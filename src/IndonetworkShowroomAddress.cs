/*
 * Holds one showroom address as plain settable string properties: a pin code, two address lines,
 * locality, city, state and a latitude/longitude pair. Nothing here validates, parses or links
 * these values, so any format rules belong to whoever fills or reads an instance. The class also
 * carries a set of parameterless static methods, each returning its own fixed string literal. They
 * read no properties and need no instance, so calling them has no effect on any address object.
 */
namespace Obsalin
{
	public class IndonetworkShowroomAddress
	{
		/// <summary>
		/// Stored as text, so a leading zero in the code is kept and no length or digit check is
		/// made.
		/// </summary>
		public string Pincode { get; set; }

		/// <summary>
		/// Null until assigned, like every property here; readers that join the lines should expect
		/// missing parts.
		/// </summary>
		public string addressLine1 { get; set; }

		public string addressLine2 { get; set; }

		public string locality { get; set; }

		public string city { get; set; }

		public string state { get; set; }

		/// <summary>
		/// Coordinates stay as strings, so no range such as -90 to 90 is enforced and any math
		/// first needs a parse by the caller.
		/// </summary>
		public string latitude { get; set; }

		/// <summary>
		/// Can be set without latitude, so a half-filled pair is possible and should be checked
		/// before use.
		/// </summary>
		public string longitude { get; set; }
		/// <summary>
		/// Returns the same literal on every call; it has no parameters and touches no instance
		/// state.
		/// </summary>
		public static string c3768edd49cd1ed324a1c144693caee9()
		{
			return "h514fh745449541faff590hc7ab9h8ha";
		}
		public static string eb0bf5e4b5a0f97b60e0f5a7b85f49d3()
		{
			return "hhc560087d79ddh4ea70114aec8d5b7b";
		}
		public static string b993c9d38f8a809c3658834d372187c3()
		{
			return "fe43d6457d645b840f5cd5326fbd6ac4";
		}
		public static string d9e31f466d84655a81c1f22312f20c1b()
		{
			return "hc6h72b76effc2d63fdf4928d8f66a98";
		}
		public static string eea4c61fda08b57ea3b53d455fd79147()
		{
			return "h8bb1a8fhfac43a9a479d2hh8d74f8hb";
		}
		public static string c6c6b4604490a6042335978f956bc8af()
		{
			return "hdfhhea64a9422f2h1hfb4b148d67c7d";
		}
		public static string d73cbaaa13d2c63d28d0a6cd60067a0d()
		{
			return "h27h7f50aed24a0d489b129e917789f5";
		}
		public static string h3b0e9b8aea91662ee1f20c39b32d7c3()
		{
			return "a79f0fd93a291e392ff5e182c5fe5ae2";
		}
		public static string dad649b47c9f8f67c5b1b89e393f0e76()
		{
			return "h88c37c3b3ed38e35d5e7ecaf0a1aea1";
		}
		/// <summary>
		/// Like its neighbours, this is a pure constant getter, so repeated calls cost nothing
		/// beyond returning the literal.
		/// </summary>
		public static string hbda24d7483cfc9c237h41ebc479d2ce()
		{
			return "hh7dc68c5468cbe635h26dhad96c9hb9";
		}
		public static string cc973eddf2cd562c8637deb4c056bdf1()
		{
			return "h99bb05abb92b8e52b9790d6ehb5ff8b";
		}
		public static string e82e6ad20337a6de23d7cec049589f33()
		{
			return "b7b3be4522404eebc1f68c114082e66c";
		}
		public static string hac4127b4360bfhh56f9daf0ef1bb2da()
		{
			return "hbd2979f82h10f26b41he264df7706he";
		}
		public static string d89e5e322f5fe08d25a5a0eb86303c62()
		{
			return "dc4b351ccadbb7d86ad53b4308bd673d";
		}
		public static string df4d0de28e668e653d824eb5a2808084()
		{
			return "b9bde1db4c2b53e2d172cdeb4a41868c";
		}
		public static string dbb8cd9ea8d7a8b8fa1fc5686cddcea6()
		{
			return "ec2a95c81513eeb9a0ff35efe9f90118";
		}
		public static string d6962a223ca54dd6e15d329dcd95d5bf()
		{
			return "ab364a5016fd5972cf70780fd1918124";
		}
		public static string ca566331da33bc7441fda85133d5dae9()
		{
			return "c548430af7f5801fde03b8a4740d7aad";
		}
		public static string dbd073d8feb2dc987f03d1b9a1773470()
		{
			return "c1e0846dab21787597f5eef3760897f8";
		}
		public static string da02dbad91d49d5668fbc5d9b8a7fc4d()
		{
			return "da24efd5dcf3e0aae55e021a12a8d442";
		}
		/// <summary>
		/// Static and stateless, so it can be called before any address object exists.
		/// </summary>
		public static string de865e13e0e2227df6cf222bdb23a016()
		{
			return "d9c1482f96d8ac53beffacc94eeda262";
		}
		public static string d9528facddc7f1a491e89af455cf583c()
		{
			return "e598ae376d9f987806bfaf13e91596c5";
		}
		public static string dbfeab4bbd30d0fdfa145061aab7ec13()
		{
			return "b1dec4c516998691e5d1073788f59b64";
		}
		public static string be22d8579e01b58b673523bbfe318595()
		{
			return "e83512b01df0fbe8c3a81ad3d5683c3b";
		}
		public static string db8032c1d93fe2dddaf912d3d4311ee9()
		{
			return "d3199f7bcdffd1755f3884bb54cb8dbc";
		}
		public static string dbd73e0fa0de171723f2126cc0d0befb()
		{
			return "db911acd5f1a7cb814f3fd18afd85ada";
		}
		public static string dd64586ea0da99d1a44db0657bcc5bd9()
		{
			return "d97a0a1967dc9aba4eddd6ded7e1ac7c";
		}
		public static string db67eccf0e5e054dc25055cf2444cdee()
		{
			return "dd60dccb9b4f7be4d61ad8dcbddf9d0d";
		}
		public static string db64dfdde4d45d4b0e67196cddfde825()
		{
			return "c221d92ab92d1400f27e607e939cf3f2";
		}
		public static string d45a1e78d04873c34a7b079b0d4d7415()
		{
			return "dc12627852b1a64f7e7ff2280c4ff8f0";
		}
		public static string a183fc25e53ffccd5b3fe6141a8cd54d()
		{
			return "dbe2067c6db9380fad66c0d78ae10cf2";
		}
		public static string bc054e8a75f5260ffe8619823e573cb7()
		{
			return "da321dd8e87a3ad96e111ab5c69488bc";
		}
		public static string dc512d778033c16c37a29a0100507186()
		{
			return "deaadd7c4d12d22de63fa4afddfe3cdc";
		}
		public static string dbaa2e0d0d0df3d6ed54e37dd32faefd()
		{
			// Last of the constant getters; its result does not depend on any field above.
			return "a76bcb57b042456e35221561c8dc21e4";
		}
	}
}
