namespace System.Abstractions
{
    /// <summary>
    /// Gives the Environment members the program reads through an interface so they can be
    /// replaced in tests.
    /// </summary>
    public interface IEnvironment
    {
        string UserDomainName { get; }
        string UserName { get; }
        string MachineName { get; }

        string GetEnvironmentVariable(string variable);
    }
}
