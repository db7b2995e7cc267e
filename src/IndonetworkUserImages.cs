/*
 * Describes one user image record with a text external id, a numeric id, a pixel height and a url,
 * all freely settable and unchecked. The class also has parameterless static methods that each
 * return a fixed string literal without reading any instance data.
 */
namespace Obsalin
{
	public class IndonetworkUserImages
	{
		/// <summary>
		/// Kept separate from the numeric id below, so one image carries two identifiers that
		/// nothing here keeps in step.
		/// </summary>
		public string external_id { get; set; }

		/// <summary>
		/// An int that starts at 0 when not set, so a zero height can mean "unknown" rather than a
		/// real size.
		/// </summary>
		public int height { get; set; }

		/// <summary>
		/// A long, so values beyond the int range fit; it also defaults to 0 when never assigned.
		/// </summary>
		public long id { get; set; }

		/// <summary>
		/// Plain text with no scheme or format check.
		/// </summary>
		public string url { get; set; }
		/// <summary>
		/// Returns the same literal on every call and needs no instance.
		/// </summary>
		public static string c206e74c0a6d534e69e7a54088d31215()
        {
			return "c29130b5b92f95799e8ece903e3016b1";
        }
		public static string h383hbdhbfh9076d583eb0fc16f3e03f()
		{
			return "h4334d4210a7a3ff5ef74db1dd1dd05f";
		}
		public static string ab2651041f39165cfa2a14b2d8bd2538()
		{
			return "ce2264049ba15c444644b7c8071d9183";
		}
		public static string h752aa1882f66a60chab8e775h01ec32()
		{
			return "h83493ffc08b03afef2hc7b9fe879fe9";
		}
		public static string a3d3b6e1819c7a032c6127abf8d00d0e()
		{
			return "hdhe3d7hfb5eb83fc6d7a8ff632e6da9";
		}
		public static string cc691eb8418d0d70bb4778ecab93c256()
		{
			return "h2f1df0b82dea9c088f77ece080ed509";
		}
		public static string d5fe8d5cd89a4135257cfd34953dfa84()
		{
			return "f3845de25ff0962d35151443a4cf7756";
		}
		public static string be1ab8f5f53343f142e3c0aac216be6e()
		{
			return "h9e50h9646d417d705he0fbea123101e";
		}
		public static string h5b944a577aa435d3b87dbf1hf19c099()
		{
			return "a9317c582e6e22f0170e87916dd2cb05";
		}
		public static string b102d4c74d4b2015fbbd6e3247f12e63()
		{
			return "hd041chaf4252a406f1da6hd4a566b03";
		}
		public static string c9afdb200e957a53e6b7979f0105a027()
		{
			return "ad367ff33b162f80eaa4fd59b2240461";
		}
		public static string h4ea3e10514ae3f5db7bc0831h0b7306()
		{
			return "h96h642bh62fha3c1989ab5f90bbb0d4";
		}
		public static string fcb289b4a4e4adca98a3b10786abaebe()
		{
			return "h62084b9354h87a568h0bb833chb4ece";
		}
		public static string fb052bdc593550e228a829af43abb4bb()
		{
			return "hb842da6b6fdheb6hfba5b6603h7b43c";
		}
		public static string h7h51d2e7569a24230h57ebc1ach30d5()
		{
			return "b3bff04a0ca6fcae4d1696e81ab9bcde";
		}
		public static string h022d0756a826b5af8f30c280d92e5ed()
		{
			return "h3achfbabf707h1h76d00hf5252cc014";
		}
		public static string bea426c76f5115937251365d513cee85()
		{
			return "hb09908h3dh7h14e5c5a7e197hdb50b0";
		}
		public static string h49h21ef26e5934451feee15fd738hac()
		{
			// Stateless like the other static getters; its result never changes with the
			// properties.
			return "h4d48h6f149365229cechbebb1dhb396";
		}
	}
}
