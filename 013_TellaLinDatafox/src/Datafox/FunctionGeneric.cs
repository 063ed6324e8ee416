/*
 * Declares CBFunction, a parameterless callback delegate that returns an int.
 */
using System.Security.Permissions;

namespace Datafox
{
	public delegate int CBFunction();
}
