/*
 * Announces a logged-in user to the kernel services. The queue manager and the file manager each
 * get the user id with the loaded group id and function description. Then the user record for the
 * current session gets the id written into it. RegisterUser does these steps in that order, and
 * the record update uses a read-lock and write-unlock pair through IUserService.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Kernel.Communications.Transport;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.SessionManager.Client;
using Lorlemex.Kernel.Windows;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;

namespace Lorlemex.Startup.Windows.Login
{
    public class UserKernelRegistrator : IUserKernelRegistrator
    {
        private readonly IQueueManagerConnection _queueManagerConnection;
        private readonly IFilemanagerConnection _filemanagerConnection;
        private readonly CompanyContext _companyContext;
        private readonly FunctionDetails _functionDetails;
        private readonly IServiceFactory _serviceProvider;

        public UserKernelRegistrator(
            IQueueManagerConnection queueManagerConnection,
            IFilemanagerConnection filemanagerConnection,
            CompanyContext companyContext,
            FunctionDetails functionDetails,
            IServiceFactory serviceProvider)
        {
            _queueManagerConnection = queueManagerConnection;
            _filemanagerConnection = filemanagerConnection;
            _companyContext = companyContext;
            _functionDetails = functionDetails;
            _serviceProvider = serviceProvider;
        }

        public void RegisterUser(SessionContext sessionContext, string userId)
        {
            // Built first because the file manager call needs its group id and description.
            // Overriding MakeClientLorlemexFunctionDetails changes only what the file manager
            // receives, since the queue manager call reads the contexts directly.
            var clientModel = MakeClientLorlemexFunctionDetails();

            // Inform Queue Manager of user details
            _queueManagerConnection.RegisterUser(userId, _companyContext.LoadedCompanyGroup.GroupId, _functionDetails.Description);

            //inform Filemanager the user details
            _filemanagerConnection.RegisterUser(userId, new Lorlemex.Kernel.FileManager.Client.Interop.ClientLorlemexFunctionDetails(clientModel.Gid, clientModel.Description));

            // store userid in userservice
            using (var userService = _serviceProvider.MakeService<IUserService>())
            {
                // The session's UserNumber picks the record. ReadLock locks it and WriteUnlock
                // stores the changed Userid and releases it, so the change is written under the
                // same lock.
                var userModel = userService.ReadLock(sessionContext.UserNumber);
                userModel.Userid = userId;
                userService.WriteUnlock(sessionContext.UserNumber, userModel);
            }
        }

        protected virtual ClientLorlemexFunctionDetails MakeClientLorlemexFunctionDetails()
        {
            return new ClientLorlemexFunctionDetails(_companyContext.LoadedCompanyGroup.GroupId, _functionDetails.Description);
        }
    }
}
