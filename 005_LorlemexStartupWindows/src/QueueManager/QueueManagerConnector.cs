/*
 * Opens a queue manager connection and registers it in one step. A new connection from the factory
 * is connected and then registered under the current Windows user name, with the loaded group id
 * and function description.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Kernel.Windows;
using System;

namespace Lorlemex.Startup.Windows.QueueManager
{
    public class QueueManagerConnector : IQueueManagerConnector
    {
        private readonly IConnectionFactory _connectionFactory;
        private readonly CompanyContext _companyContext;
        private readonly FunctionDetails _functionDetails;

        public QueueManagerConnector(IConnectionFactory connectionFactory, CompanyContext companyContext, FunctionDetails functionDetails)
        {
            _connectionFactory = connectionFactory;
            _companyContext = companyContext;
            _functionDetails = functionDetails;
        }

        public IQueueManagerConnection Connect()
        {
            var connection = _connectionFactory.MakeConnection();
            connection.Connect();
            var userName = Environment.UserName;
            // RegisterUser runs only after Connect, and the name used is the operating-system
            // account name rather than an application user id.
            connection.RegisterUser(userName, _companyContext.LoadedCompanyGroup.GroupId, _functionDetails.Description);
            return connection;
        }
    }
}
