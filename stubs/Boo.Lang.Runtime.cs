// Stand-in for Boo's runtime library (Boo.Lang), which the NuGet registry here does not serve:
// only the call that the scripts in src/ make.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}
