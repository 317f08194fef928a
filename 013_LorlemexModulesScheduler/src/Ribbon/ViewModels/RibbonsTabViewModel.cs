using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Lorlemex.Infrastructure;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Modules.Scheduler.Ribbon.Helpers;
using Lorlemex.Modules.Scheduler.Ribbon.Models;
using Lorlemex.Modules.Scheduler.Ribbon.Rules;
using Lorlemex.Modules.Scheduler.Ribbon.Views;
using Lorlemex.Parameters;
using Prism.Commands;
using Prism.Mvvm;
using Telerik.Windows.Controls.TabControl;
using Unity;

namespace Lorlemex.Modules.Scheduler.Ribbon.ViewModels
{
    public class RibbonsTabViewModel : BindableBase, ITabAware
    {
        private readonly IApplicationTerminator _applicationTerminator;
        private readonly IPackageProvider _packageProvider;
        private readonly ICompanyChanger _companyChanger;

        public bool AllowCompanySelection { get; }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public ObservableCollection<IRadTabItem> Items
        {
            get => _items;
            set
            {
                _items = value;
                RaisePropertyChanged("Items");
            }
        }

        public ObservableCollection<RibbonCompany> Companies
        {
            get => _companies;
            set
            {
                _companies = value;
                RaisePropertyChanged("Companies");
            }
        }
        
        public bool VisibleIfConnected { get; set; }
        
        public bool VisibleIfAccounts { get; set; }

        // Whether the tab home is active by any chance
        private bool _isHomeVisible;
        public bool IsHomeVisible
        {
            get => _isHomeVisible;
            set => SetProperty(ref _isHomeVisible, value);
        }
        
        private string _buildNumber;
        public string BuildNumber
        {
            get => _buildNumber;
            set => SetProperty(ref _buildNumber, value);
        }
        
        private string _buildBranch;
        public string BuildBranch
        {
            get => _buildBranch;
            set => SetProperty(ref _buildBranch, value);
        }
        
        private string _userId;
        public string UserId
        {
            get => _userId;
            set => SetProperty(ref _userId, value);
        }
        
        private string _userName;
        public string UserName
        {
            get => _userName;
            set => SetProperty(ref _userName, value);
        }
        
        public ICommand HomeCommand { get; }
        public ICommand ViewCommand { get; }
        public ICommand ToolsCommand { get; }
        public ICommand HelpCommand { get; }
        public ICommand ExitCommand { get; }
        public ICommand ChangeCompanyCommand { get; }

        public RibbonsTabViewModel(
            IUnityContainer container, 
            IMainWindowTitleProvider windowTitleProvider,
            IApplicationTerminator applicationTerminator,
            IPackageProvider packageProvider,
            IIsHomeActiveRule isHomeActiveRule,
            ICompanySelectPackageExcluder packageExcluder,
            ICompanyParametersProvider companyParametersProvider,
            UserContext userContext,
            ICompanyChanger companyChanger,
            IBuildInfoReader buildInfoReader)
        {
            _applicationTerminator = applicationTerminator;
            _packageProvider = packageProvider;
            _companyChanger = companyChanger;

            VisibleIfConnected = true;
            VisibleIfAccounts = true;

            AllowCompanySelection = !userContext.User.IsDisableCompanyChange;

            BuildInfoModel build = buildInfoReader.ReadBuildInfo();

            BuildBranch = build.BuildBranch;
            BuildNumber = build.BuildNumber;

            UserId = userContext.Username;
            UserName = userContext.User.FullName;
            
            Title = windowTitleProvider.Title;
            windowTitleProvider.OnWindowTitleChanged += (sender, args) =>
            {
                Title = args.Title;
            };

            IsHomeVisible = isHomeActiveRule.IsActive();

            HomeCommand = new DelegateCommand(ExecuteHome);
            ViewCommand = new DelegateCommand(ExecuteView);
            ToolsCommand = new DelegateCommand(ExecuteTools);
            HelpCommand = new DelegateCommand(ExecuteHelp);
            ExitCommand = new DelegateCommand(ExecuteExit);

            ChangeCompanyCommand = new DelegateCommand<RibbonCompany>(ExecuteChangeToCompany);
            
            GenerateRibbonItems(container);

            Companies = new ObservableCollection<RibbonCompany>();

            // Do not include excluded companies
            foreach (var company in companyParametersProvider.GetDictionary())
            {
                var parameters = company.Value;

                if (!packageExcluder.IsExcluded(parameters.Package))
                {
                    Companies.Add(new RibbonCompany
                    {
                        Company = new Company(parameters.CompanyId),
                        Package = parameters.Package.Type,
                        CompanyDescription = parameters.CompanyId + " - " + parameters.Name,
                        PackageDescription = parameters.PackageDescription
                    });
                }
            }
        }

        private void ExecuteChangeToCompany(RibbonCompany company)
        {
            _companyChanger.SwapToCompany(company.Company.CompanyId);
        }

        private void ExecuteHome()
        {
            SwapToTab(TabIdentifier.Home);
        }

        private void ExecuteView()
        {
            SwapToTab(TabIdentifier.View);
        }

        private void ExecuteTools()
        {
            SwapToTab(TabIdentifier.Tools);
        }

        private void ExecuteHelp()
        {
            SwapToTab(TabIdentifier.Help);
        }

        private void ExecuteExit()
        {
            _applicationTerminator.TerminateApplication();
        }

        public void GenerateRibbonItems(IUnityContainer container)
        {
            _items = new ObservableCollection<IRadTabItem>();

            // no home tab in payroll
            if (!_packageProvider.LoadedPackage.IsPayroll)
            {
                _items.Add(container.Resolve<HomeRadRibbonTabView>());
            }
            
            _items.Add(container.Resolve<ViewRadRibbonTabView>());
            _items.Add(container.Resolve<ToolRadRibbonTabView>());
            _items.Add(container.Resolve<HelpRadRibbonTabView>());
        }

        public void SwapToTab(TabIdentifier id)
        {
            OnSwapRequested?.Invoke(id);
        }

        public Action<TabIdentifier> OnSwapRequested { get; set; }

        private string _title;
        private ObservableCollection<IRadTabItem> _items;
        private ObservableCollection<RibbonCompany> _companies;
    }
}
