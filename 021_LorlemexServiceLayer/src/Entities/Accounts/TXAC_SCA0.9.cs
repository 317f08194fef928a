using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    internal unsafe partial struct TXAC_SCA0 
    {
    } 

}
