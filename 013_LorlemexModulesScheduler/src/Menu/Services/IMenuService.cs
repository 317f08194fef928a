using Lorlemex.Modules.Scheduler.Menu.Data;
using Lorlemex.Modules.Scheduler.Menu.Models;
using Lorlemex.Parameters;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Lorlemex.Modules.Scheduler.Menu.Services
{
    /// <summary>
    /// Read Menu
    /// </summary>
    public interface IMenuService
    {
        /// <summary>
        /// Read Xml
        /// </summary>
        /// <returns></returns>
        XDocument ReadXml();

        /// <summary>
        /// Read from xml files
        /// </summary>
        /// <returns></returns>
        IEnumerable<MenuData> ReadMenus(XDocument doc);

        /// <summary>
        /// Convert packages to a dictionary by name
        /// </summary>
        /// <param name="menuDatas"></param>
        /// <returns></returns>
        Dictionary<string, MenuData> ToDictionaryByMenuName(IEnumerable<MenuData> menuDatas);

        /// <summary>
        /// Load menu from parameters
        /// </summary>
        /// <param name="menusByName">menu xml data in a dictionary keyed by menu name</param>
        /// <param name="companyParameters"></param>
        MenuTreeModel CreateMenuModel(Dictionary<string,MenuData> menusByName,  CompanyParametersModel companyParameters);

        /// <summary>
        /// Read Menu
        /// </summary>
        /// <param name="systemParameters"></param>
        /// <param name="companyParameters"></param>
        /// <returns></returns>
        MenuTreeModel ReadMenu(SystemParametersModel systemParameters, CompanyParametersModel companyParameters);

        /// <summary>
        /// Run menu item
        /// </summary>
        /// <param name="securityStatus"></param>
        /// <param name="package"></param>
        /// <param name="function"></param>
        /// <param name="epoint"></param>
        /// <param name="description"></param>
        void RunItem(char securityStatus, string package, string function, ushort epoint, string description);

        /// <summary>
        /// Run menu item
        /// </summary>
        /// <param name="model"></param>
        void RunItem(MenuTreeLineModel model);
    }
}
