/*
 * A recursive node deserialized with Newtonsoft.Json that maps short JSON keys: "dad" to Parent,
 * "tree" to Children and "count" to Total.
 */
using Newtonsoft.Json;

namespace NorvoNia.Maui.Infrastructure.Models;

	public class Tree
	{
		[JsonProperty ("id")]
		public string Id {
			get;
			set;
		}

		[JsonProperty ("dad")]
		public string Parent {
			get;
			set;
		}

		[JsonProperty ("tree")]
		public List<Tree> Children {
			get;
			set;
		}

		/// <summary>
		/// Total loaded
		/// </summary>
		/// <value>The count.</value>
		[JsonProperty ("count")]
		public int Total {
			get;
			set;
		}
	}
