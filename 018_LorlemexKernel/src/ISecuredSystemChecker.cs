namespace Lorlemex.Kernel
{
	public interface ISecuredSystemChecker
	{
        /// <summary>
        /// Determines whether a given installation of Lorlemex is a Secured System.
        /// </summary>
        /// <param name="lorlemexHome">The directory to check.</param>
        /// <returns><see langword="true"/> if this Lorlemex installation is treated as a
        /// Secured System; otherwise <see langword="false"/>.</returns>
		bool IsSecuredSystem(string lorlemexHome);
	}
}
