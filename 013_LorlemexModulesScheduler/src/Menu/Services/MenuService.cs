/*
 * Loads the menu definition XML from the home directory, turns each menu element into MenuData and
 * indexes the results by menu name. CreateMenuModel then builds a fixed top-level tree and fills
 * each named node from that index, recursing through sub-menu lines. FilterMenuModel prunes the
 * finished tree using system and company parameters and, for non-administrators, per-user, group
 * and SYSTEM inclusion and exclusion records. ReadMenu runs these steps in that order. RunItem
 * either opens a help link through the shell or hands a function line to the scheduler function
 * runner.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using Lorlemex.Kernel;
using Lorlemex.Modules.Scheduler.Menu.Data;
using Lorlemex.Modules.Scheduler.Menu.Models;
using Lorlemex.Modules.Scheduler.Services;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Models.Kernel;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Lorlemex.Modules.Scheduler.Menu.Services
{
    public class MenuService : IMenuService
    {
        private const string Filename = "axismenu.axe";
        private readonly string _filespec;
        private readonly IFileSystem _filesystem;
        private readonly UserContext _userContext;
        private readonly CompanyContext _companyContext;
        private readonly IServiceFactory _serviceProvider;
        /// <summary>
        /// Used only by RunItem for help links; ReadMenu and FilterMenuModel use the parameters
        /// passed to them instead.
        /// </summary>
        private readonly SystemParametersModel _systemParameters;
        private readonly IHelpLineLinkCreator _helpLinkCreator;
        private readonly ISchedulerFunctionRunner _functionRunner;

        public MenuService(
            LorlemexHome lorlemexHome,
            CompanyContext companyContext,
            IServiceFactory serviceProvider,
            UserContext userContext,
            IFileSystem filesystem,
            SystemParametersModel systemParameters,
            IHelpLineLinkCreator helpLinkCreator,
            ISchedulerFunctionRunner functionRunner)
        {
            // The path is built by plain concatenation, so LorlemexHome.Path must already end with
            // a directory separator.
            _filespec = lorlemexHome.Path + Filename;
            _serviceProvider = serviceProvider;
            _companyContext = companyContext;
            _userContext = userContext;
            _filesystem = filesystem;
            _systemParameters = systemParameters;
            _helpLinkCreator = helpLinkCreator;
            _functionRunner = functionRunner;
        }

        /// <summary>
        /// Only the root element is checked for the name menus; its direct menu children are parsed
        /// in document order and deeper nested menu elements are not visited. A null document
        /// throws ArgumentNullException and any other root throws SerializationException.
        /// </summary>
        public IEnumerable<MenuData> ReadMenus(XDocument doc)
        {
            if (doc == null)
                throw new ArgumentNullException("doc");

            var menuDatas = new List<MenuData>();

            XElement root = doc.Element("menus");
            if (root == null)
            {
                throw new SerializationException("Malformed axismenu XML, missing menus element");
            }
            foreach (XElement menu in root.Elements("menu"))
            {
                menuDatas.Add(ParseMenu(menu));
            }

            return menuDatas;
        }

        /// <summary>
        /// Names must be unique and non-null: Dictionary.Add throws ArgumentException for a second
        /// menu with the same name, and ArgumentNullException for a menu element that had no name
        /// attribute, since ParseMenu leaves Name null then.
        /// </summary>
        public Dictionary<string, MenuData> ToDictionaryByMenuName(IEnumerable<MenuData> menuDatas)
        {
            var menus = new Dictionary<string, MenuData>();
            foreach (MenuData menuData in menuDatas)
            {
                menus.Add(menuData.Name, menuData);
            }
            return menus;
        }

        /// <summary>
        /// Builds the fixed top level: Lorlemex help, data security, the package's own menu, and
        /// supervisor functions. Each tree node is filled from the dictionary entry of the same
        /// name.
        /// </summary>
        public MenuTreeModel CreateMenuModel(Dictionary<string, MenuData> menuDictionary, CompanyParametersModel parameters)
        {
            var mainMenuModel = new MenuTreeModel
            {
                Name = "000M0",
                Description = "Main Menu",
                Lines = new List<IMenuItemModel>
                {
                    new LorlemexHelpMenuItemModel{Description = "axis Lorlemex Help",
                                        SecurityStatus = 'L',
                                        MinimumVersion = 0u,
                                        MaximumVersion = UInt32.MaxValue,
                                        PackageId = "000"
                                        },
                    new MenuTreeModel{Name="000M01", Description = "Data Security Facilities" }
                }
            };

            var applicationMenu = CreateMenuTreeModelFromCompanyParameter(parameters);
            // The package help line is added before PopulateMenu runs, so it stays first in the
            // application menu, ahead of the lines read from the file.
            applicationMenu.Lines.Add(new LorlemexHelpMenuItemModel
            {
                Description = parameters.PackageDescription + " Help",
                SecurityStatus = 'L',
                MinimumVersion = 0u,
                MaximumVersion = UInt32.MaxValue,
                PackageId = parameters.Package.ToString()
            });

            mainMenuModel.Lines.Add(applicationMenu);

            //Add Supervisor
            mainMenuModel.Lines.Add(new MenuTreeModel { Name = "000M05", Description = "Kernel Supervisor Functions" });

            // Only tree nodes are populated; the Lorlemex help line is skipped. A node whose name
            // has no dictionary entry stays empty and is removed once FilterMenuModel runs.
            foreach (var lineModel in mainMenuModel.Lines)
            {
                var menuLineModel = lineModel as MenuTreeModel;
                if (menuLineModel != null)
                {
                    PopulateMenu(menuLineModel, menuDictionary);
                }
            }

            // The kernel functions node is filled and added after the loop, so it becomes the last
            // line of the application menu rather than a top-level entry.
            var kernelMenu = new MenuTreeModel{ Name = "000M00", Description = "Kernel Functions" };
            PopulateMenu(kernelMenu, menuDictionary);
            applicationMenu.Lines.Add(kernelMenu);

            return mainMenuModel;
        }

        /// <summary>
        /// Name is the package's string form followed by M1, which must match a menu name in the
        /// file for PopulateMenu to fill it; the version range is left fully open.
        /// </summary>
        private MenuTreeModel CreateMenuTreeModelFromCompanyParameter(CompanyParametersModel companyParameters) {
            return  new MenuTreeModel
            {
                Name = $"{companyParameters.Package}M1",
                Description = companyParameters.PackageDescription,
                MinimumVersion = 0u,
                MaximumVersion =  UInt32.MaxValue
            };
        }

        public void FilterMenuModel(MenuTreeModel model, SystemParametersModel systemParameters, CompanyParametersModel companyParameters)
        {
            // Runs before MenuFilter is constructed from the same company parameters, so the
            // filter is built after this call has acted on them.
            companyParameters.Features.SetKernelFeatures(systemParameters);

            var menuFilter = new MenuFilter(systemParameters, companyParameters);
            List<List<TXK_PSF_WININCLModel>> inclusions = new List<List<TXK_PSF_WININCLModel>>();
            List<List<TXK_PSF_WINEXCLModel>> exclusions = new List<List<TXK_PSF_WINEXCLModel>>();

            // Administrators skip the privacy lookups entirely; both lists stay empty and the
            // predicate does not consult them.
            if (!_userContext.User.IsAdministrator)
            {
                using (var psfService = _serviceProvider.MakeService<IPsfService>())
                {
                    // Names are looked up in this order: username, the group when not blank, then
                    // the literal " SYSTEM" with its leading space; each name yields one inner
                    // list, so there are two or three lists.
                    List<string> possibleNames = new List<string> { _userContext.Username };

                    if (!string.IsNullOrWhiteSpace(_userContext.User.Group))
                    {
                        possibleNames.Add(_userContext.User.Group);
                    }

                    // Inclusions or exclusions can be placed on the user, the group or SYSTEM
                    possibleNames.Add(" SYSTEM");

                    foreach (string name in possibleNames)
                    {
                        // Records are read for the loaded company group only, and ToList
                        // materialises them before the service is disposed at the end of the using
                        // block.
                        inclusions.Add(psfService.ReadPrivacyWindowsInclusions(name, _companyContext.LoadedCompanyGroup.GroupId).ToList());
                    }

                    foreach (string name in possibleNames)
                    {
                        exclusions.Add(psfService.ReadPrivacyWindowsExclusions(name, _companyContext.LoadedCompanyGroup.GroupId).ToList());
                    }
                }
            }

            // Declared as null first so the lambda below can refer to itself when it recurses into
            // sub-menus.
            Predicate<IMenuItemModel> removeItem = null;
            removeItem =
                itemModel =>
                {
                    // Help lines are always kept, whatever the filters say.
                    if (itemModel is LorlemexHelpMenuItemModel)
                    {
                        return false;
                    }

                    var lineModel = itemModel as IMenuItemLineModel;
                    if (lineModel != null)
                    {
                        // MenuTreeModel also implements IMenuItemLineModel, so whole sub-menus are
                        // tested here too; a disabled sub-menu is removed without visiting its
                        // children.
                        if (!menuFilter.IsLineEnabled(lineModel))
                        {
                            return true;
                        }

                        if (!_userContext.User.IsAdministrator)
                        {
                            // An inclusion match in any list overrides every exclusion: for
                            // example, a line included via the group and excluded via the user is
                            // kept. Exclusions apply only when no list includes the line.
                            bool hasInclusions = false;
                            foreach (var inclusion in inclusions)
                            {
                                if (menuFilter.IsLineIncluded(lineModel, inclusion))
                                {
                                    hasInclusions = true;
                                    break;
                                }
                            }
                            if (!hasInclusions)
                            {
                                foreach (var exclusion in exclusions)
                                {
                                    if (menuFilter.IsLineExcluded(lineModel, exclusion))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }

                    // Plain function lines that pass the checks are kept.
                    var menuModel = itemModel as MenuTreeModel;
                    if (menuModel == null)
                    {
                        return false;
                    }

                    // Filters the sub-menu's own lines with the same predicate, then removes the
                    // sub-menu if nothing is left, which also drops nodes that were empty from the
                    // start. The top-level model itself is never removed, only its lines.
                    menuModel.Lines.RemoveAll(removeItem);

                    return !menuModel.Lines.Any();
                };

            model.Lines.RemoveAll(removeItem);
        }

        /// <summary>
        /// The XML must be parsed and indexed before the tree is built, and filtering prunes the
        /// finished tree in place. Failures in reading or parsing the file propagate to the caller.
        /// </summary>
        public MenuTreeModel ReadMenu(SystemParametersModel systemParameters, CompanyParametersModel companyParameters)
        {
            var xml = ReadXml();
            var menuDatas = ReadMenus(xml);
            var menuDictionary = ToDictionaryByMenuName(menuDatas);
            var menuModel = CreateMenuModel(menuDictionary, companyParameters);
            FilterMenuModel(menuModel, systemParameters, companyParameters);

            return menuModel;
        }

        public void RunItem(char securityStatus, string package, string function, ushort epoint, string description)
        {
            // The first four characters of function are dropped before it is passed on, so
            // function must have at least four characters or Substring throws
            // ArgumentOutOfRangeException.
            _functionRunner.RunFunction(securityStatus, new Package(package), function.Substring(4), epoint, description);
        }

        public void RunItem(MenuTreeLineModel model)
        {
            // Launch the HelpDocs
            var helpLineModel = model as LorlemexHelpMenuItemModel;
            // Help lines open a link built from the line's package id, the system version and the
            // kernel licence number, and the shell chooses the handler for the address. Any
            // exception while building or launching it is caught and discarded.
            if (helpLineModel != null)
            {
                try
                {
                    var package = new Package(helpLineModel.PackageId);
                    string address = _helpLinkCreator.MakeLink(package, _systemParameters.Version(), _systemParameters.KernelLicenceNumber);

                    // Disposing the Process object releases only its handle; the started process
                    // keeps running.
                    using (var process = new Process())
                    {
                        process.StartInfo.UseShellExecute = true;
                        process.StartInfo.FileName = address;
                        process.Start();
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // Same four-character trim as the other overload; EntryPoint widens from byte to
                // ushort without loss.
                _functionRunner.RunFunction(model.SecurityStatus, new Package(model.PackageId), model.Function.Substring(4), (ushort) model.EntryPoint, model.Description);
            }
        }

        private void PopulateMenu(MenuTreeModel menuModel, Dictionary<string, MenuData> menuDictionary)
        {
            // Unknown names return silently, leaving the node with whatever lines it already has.
            if (!menuDictionary.ContainsKey(menuModel.Name))
            {
                return;
            }

            var menuData = menuDictionary[menuModel.Name];

            foreach (var menuLineData in menuData.Lines)
            {
                // Security code M marks a sub-menu line whose Filename names another menu in the
                // dictionary, built recursively. Menu references must not form a cycle, because
                // the recursion has no depth limit or visited set.
                if (menuLineData.Security == 'M')
                {
                    // Feature and licence lists are assigned, not copied, so the model shares the
                    // same list objects as the parsed MenuItemData.
                    var menuLineModel = new MenuTreeModel
                    {
                        Name = menuLineData.Filename,
                        Description = menuLineData.Title,
                        Features = menuLineData.Features,
                        NotFeatures = menuLineData.NotFeatures,
                        KernelLicenses = menuLineData.KernelLicenses,
                        NotKernelLicenses = menuLineData.NotKernelLicenses,
                        Licenses = menuLineData.Licenses,
                        NotLicenses = menuLineData.NotLicenses,
                        MinimumVersion = menuLineData.MinimumVersion,
                        MaximumVersion = menuLineData.MaximumVersion
                    };

                    PopulateMenu(menuLineModel, menuDictionary);
                    menuModel.Lines.Add(menuLineModel);
                }
                else
                {
                    // QualifiedDescription appends the parent menu's description in brackets, e.g.
                    // title Reports under Sales gives "Reports (Sales)". PackageId is the first
                    // three characters of Filename in upper case, so Filename must be non-null and
                    // at least three characters long.
                    var menuLineModel = new MenuTreeLineModel
                    {
                        Description = menuLineData.Title,
                        QualifiedDescription = menuLineData.Title + " (" + menuModel.Description + ")",
                        Function = menuLineData.Filename,
                        FunctionType = menuLineData.Filetype,
                        SecurityStatus = menuLineData.Security,
                        EntryPoint = menuLineData.Entry,
                        PackageId = menuLineData.Filename.Substring(0, 3).ToUpper(),
                        Features = menuLineData.Features,
                        NotFeatures = menuLineData.NotFeatures,
                        KernelLicenses = menuLineData.KernelLicenses,
                        NotKernelLicenses = menuLineData.NotKernelLicenses,
                        Licenses = menuLineData.Licenses,
                        NotLicenses = menuLineData.NotLicenses,
                        MinimumVersion = menuLineData.MinimumVersion,
                        MaximumVersion = menuLineData.MaximumVersion
                    };

                    menuModel.Lines.Add(menuLineModel);
                }
            }
        }

        private void RemoveEmptyMenus(MenuTreeModel menu)
        {
            menu.Lines.RemoveAll(
                itemModel =>
                {
                    var menuModel = itemModel as MenuTreeModel;
                    if (menuModel == null)
                    {
                        return false;
                    }
                    RemoveEmptyMenus(menuModel);
                    return !menuModel.Lines.Any();
                });
        }

        /// <summary>
        /// Reads the whole file as text, then parses it; a missing file throws
        /// FileNotFoundException carrying the full path, and malformed XML throws from
        /// XDocument.Parse.
        /// </summary>
        public XDocument ReadXml()
        {
            if (!_filesystem.File.Exists(_filespec))
            {
                throw new FileNotFoundException("Could not find axismenu file", _filespec);
            }

            using (Stream menuXmlStream = _filesystem.File.OpenRead(_filespec))
            using (var sr = new StreamReader(menuXmlStream))
            {
                string documentString = sr.ReadToEnd();
                var doc = XDocument.Parse(documentString);

                return doc;
            }
        }

        /// <summary>
        /// Missing elements leave the defaults, null strings and zero numbers. The integer fields
        /// ignore TryParse's result, so non-numeric text also gives 0, since TryParse sets the out
        /// value to 0 on failure.
        /// </summary>
        private MenuData ParseMenu(XElement xml)
        {
            var m = new MenuData();

            var name = xml.Attribute("name");
            if (name != null)
                m.Name = name.Value;

            // Heading Line
            var heading = xml.Element("heading");
            if (heading != null)
                m.Heading = heading.Value;

            var rd = xml.Element("rd");
            if (rd != null)
            {
                int value;
                int.TryParse(rd.Value, out value);
                m.Rd = value;
            }

            var majrel = xml.Element("majrel");
            if (majrel != null)
            {
                int value;
                int.TryParse(majrel.Value, out value);
                m.MajorRelease = value;
            }

            var minrel = xml.Element("minrel");
            if (minrel != null)
            {
                int value;
                int.TryParse(minrel.Value, out value);
                m.MinorRelease = value;
            }

            var level = xml.Element("level");
            if (level != null)
            {
                int value;
                int.TryParse(level.Value, out value);
                m.Level = value;
            }

            var generation = xml.Element("generation");
            if (generation != null)
            {
                int value;
                int.TryParse(generation.Value, out value);
                m.Generation = value;
            }

            m.Lines = ParseMenuItems(xml);

            return m;
        }

        /// <summary>
        /// Only direct line children are read, in document order.
        /// </summary>
        private List<MenuItemData> ParseMenuItems(XElement xml)
        {
            var result = new List<MenuItemData>();

            foreach (var menuItem in xml.Elements("line"))
            {
                result.Add(ParseMenuItem(menuItem));
            }

            return result;
        }

        private MenuItemData ParseMenuItem(XElement xml)
        {
            var line = new MenuItemData();

            var title = xml.Element("title");
            var filename = xml.Element("filename");
            var filetype = xml.Element("filetype");
            var security = xml.Element("security");
            var entry = xml.Element("entry");

            if (title != null)
                line.Title = title.Value;
            if (filename != null)
                line.Filename = filename.Value;
            if (filetype != null)
                line.Filetype = filetype.Value;

            // char.TryParse needs exactly one character; empty or longer text leaves Security at
            // its default null character.
            if (security != null)
            {
                char value;
                if (char.TryParse(security.Value, out value))
                {
                    line.Security = value;
                }
            }

            if (entry != null)
            {
                byte value;
                // Entry accepts 0 to 255; larger or non-numeric values leave it at 0.
                if (byte.TryParse(entry.Value, out value))
                {
                    line.Entry = value;
                }
            }

            line.Features = ParseFeatures(xml.Elements("feature"));
            line.NotFeatures = ParseFeatures(xml.Elements("notfeature"));

            // Each repeated element adds one raw text entry; values are not trimmed or checked.
            foreach (var xmlNode in xml.Elements("kln"))
            {
                line.KernelLicenses.Add(xmlNode.Value);
            }

            foreach (var xmlNode in xml.Elements("notkln"))
            {
                line.NotKernelLicenses.Add(xmlNode.Value);
            }

            foreach (var xmlNode in xml.Elements("lno"))
            {
                line.Licenses.Add(xmlNode.Value);
            }

            foreach (var xmlNode in xml.Elements("notlno"))
            {
                line.NotLicenses.Add(xmlNode.Value);
            }

            // Absent or blank bounds default to the full range 0 to UInt32.MaxValue, leaving the
            // line unrestricted on that side.
            var minVer = xml.Element("minver");
            if (minVer != null && !string.IsNullOrWhiteSpace(minVer.Value))
            {
                line.MinimumVersion = ParseVersion(minVer.Value);
            }
            else
            {
                line.MinimumVersion = 0u;
            }

            var maxVer = xml.Element("maxver");
            if (maxVer != null && !string.IsNullOrWhiteSpace(maxVer.Value))
            {
                line.MaximumVersion = ParseVersion(maxVer.Value);
            }
            else
            {
                line.MaximumVersion = UInt32.MaxValue;
            }

            return line;
        }

        /// <summary>
        /// Each feature element becomes one inner list of numbers; for example elements holding
        /// "3,7" and "12" give [[3,7],[12]]. Empty or blank elements add nothing.
        /// </summary>
        private List<List<ushort>> ParseFeatures(IEnumerable<XElement> featuresXml)
        {
            if (featuresXml == null)
            {
                return new List<List<ushort>>();
            }

            var featureCondition = featuresXml.ToList();
            if (!featureCondition.Any())
            {
                return new List<List<ushort>>();
            }

            var result = new List<List<ushort>>();
            foreach (var feature in featureCondition)
            {
                if (feature == null || feature.IsEmpty)
                {
                    continue;
                }

                var featureList = feature.Value;

                if (string.IsNullOrWhiteSpace(featureList))
                {
                    continue;
                }

                var conditions = new List<ushort>();

                // Comma lists use ushort.Parse, so an empty piece such as in "3,,7" or a trailing
                // comma throws FormatException and a value above 65535 throws OverflowException; a
                // single value uses TryParse and is silently dropped when invalid.
                if (featureList.Contains(','))
                {
                    var parsedNumbers = featureList.Split(',');
                    foreach (var parsedNumber in parsedNumbers)
                    {
                        conditions.Add(ushort.Parse(parsedNumber));
                    }
                }
                else
                {
                    ushort parsh;
                    if (ushort.TryParse(featureList, out parsh))
                    {
                        conditions.Add(parsh);
                    }
                }

                // A single invalid value leaves no conditions, so no empty inner list is added.
                if (conditions.Any())
                {
                    result.Add(conditions);
                }
            }

            return result;
        }

        /// <summary>
        /// Encodes a version as an integer with one implied decimal place: the number is multiplied
        /// by 10 and an SA marker adds 1. Upper-casing first lets "sa" match too, so "512" gives
        /// 5120 and "512sa" gives 5121; any text after SA is discarded. Non-numeric text before SA,
        /// or SA alone, throws from UInt32.Parse.
        /// </summary>
        private uint ParseVersion(string versionString)
        {
            versionString = versionString.ToUpper();

            bool isSubVersion = versionString.Contains("SA");
            if (isSubVersion)
            {
                versionString =
                    versionString.Substring(0, versionString.IndexOf("SA", StringComparison.Ordinal));
            }

            var parsed = UInt32.Parse(versionString);

            // Adding the decimal point
            parsed *= 10u;

            if (isSubVersion)
            {
                parsed++;
            }

            return parsed;
        }
    }
}
