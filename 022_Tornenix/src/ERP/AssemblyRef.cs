/*
 * Gives callers the Assembly object that contains AssemblyRef itself.
 */
using System.Reflection;

namespace Tornenix.ERP;
public static class AssemblyRef
{
	public static Assembly Assembly => typeof(AssemblyRef).Assembly;
}
