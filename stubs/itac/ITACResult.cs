// Stands in for the Java library com.dramebex.itac (a working replacement): the Java enum of results,
// done as a class whose constants are static fields, as the bindings read them.
using System;
using System.Linq;

namespace com.dramebex.itac {
	public sealed class ITACResult {
		public static readonly ITACResult ITAC_OK = new ITACResult ("ITAC_OK", 0);
		public static readonly ITACResult ITAC_E_FAIL = new ITACResult ("ITAC_E_FAIL", 1);
		public static readonly ITACResult ITAC_E_FILE_NOT_FOUND = new ITACResult ("ITAC_E_FILE_NOT_FOUND", 2);
		public static readonly ITACResult ITAC_E_INVALID_PARAM = new ITACResult ("ITAC_E_INVALID_PARAM", 3);
		public static readonly ITACResult ITAC_E_OPERATION_NOT_ALLOWED = new ITACResult ("ITAC_E_OPERATION_NOT_ALLOWED", 4);

		readonly string constant;
		readonly int value;

		ITACResult (string constant, int value)
		{
			this.constant = constant;
			this.value = value;
		}

		public int getValue () => value;

		public override string ToString () => constant;

		/// <summary>The constants in declaration order, in a new array, as Java's values().</summary>
		public static ITACResult [] values ()
			=> new [] { ITAC_OK, ITAC_E_FAIL, ITAC_E_FILE_NOT_FOUND, ITAC_E_INVALID_PARAM, ITAC_E_OPERATION_NOT_ALLOWED };

		/// <summary>The constant of that name; any other name throws, as Java's valueOf.</summary>
		public static ITACResult valueOf (string name)
			=> values ().FirstOrDefault (r => r.constant == name)
				?? throw new ArgumentException ($"No enum constant com.dramebex.itac.ITACResult.{name}");
	}
}
