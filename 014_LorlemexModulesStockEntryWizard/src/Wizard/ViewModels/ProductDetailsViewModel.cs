/*
 * Binds the product details page to the product held by the current import line. Each property
 * reads from and writes to that product, so the page keeps no copy of its own. The constructor
 * builds the product group and sales group pick lists from the two services, each list headed by
 * an "Unspecified" entry. When the page is shown, OnNavigatedTo loads the line and pins each group
 * selection to an entry of its list. The page may only be left once the alternative reference is
 * filled in.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Lorlemex.Infrastructure.Mvvm;
using Lorlemex.Modules.Stock.EntryWizard.Models;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;
using Prism.Commands;
using Prism.Regions;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.Stock.EntryWizard.Wizard.ViewModels
{
    public class ProductDetailsViewModel : AxisBindableBase, IConfirmNavigationRequest,
        INavigationAware
    {
        private IDialogAware _dialog;

        /// <summary>
        /// This property is private and raises no change notification; the bound properties below
        /// read through it, so they show defaults until OnNavigatedTo sets it.
        /// </summary>
        private ImportLineModel Line { get; set; }
        public ObservableCollection<ProductGroupModel> ProductGroups { get; set; }
        public ObservableCollection<SalesGroupModel> SalesGroups { get; set; }


        public string AltReference
        {
            get => Line?.Product.AltReference;
            // Setters hand SetProperty a getter and a setter over the product, so the value lands
            // in Line.Product itself.
            set => SetProperty(() => Line.Product.AltReference, (x) => Line.Product.AltReference = x, value);
        }

        public string TemplateAltReference
        {
            get => Line?.Product.TemplateAltReference;
            set => SetProperty(() => Line.Product.TemplateAltReference, (x) => Line.Product.TemplateAltReference = x, value);
        }

        public string ManufacturersReference
        {
            get => Line?.Product.ManufacturersReference;
            set => SetProperty(() => Line.Product.ManufacturersReference, (x) => Line.Product.ManufacturersReference = x, value);
        }

        public string StockLineAltReference
        {
            get => Line?.Product.StockLineAltReference;
            set => SetProperty(() => Line.Product.StockLineAltReference, (x) => Line.Product.StockLineAltReference = x, value);
        }

        public decimal RetailPrice
        {
            // With no line, the numeric getters give zero and the flags give false, while the
            // string and group getters give null.
            get => Line?.Product.RetailPrice ?? decimal.Zero;
            set => SetProperty(() => Line.Product.RetailPrice, (x) => Line.Product.RetailPrice = x, value);
        }
        public decimal TradePrice
        {
            get => Line?.Product.TradePrice ?? decimal.Zero;
            set => SetProperty(() => Line.Product.TradePrice, (x) => Line.Product.TradePrice = x, value);
        }
        public decimal CurrentCost
        {
            get => Line?.Product.CurrentCost ?? decimal.Zero;
            set => SetProperty(() => Line.Product.CurrentCost, (x) => Line.Product.CurrentCost = x, value);
        }
        public decimal StandardCost
        {
            get => Line?.Product.StandardCost ?? decimal.Zero;
            set => SetProperty(() => Line.Product.StandardCost, (x) => Line.Product.StandardCost = x, value);
        }
        public decimal UnitWeight
        {
            get => Line?.Product.UnitWeight ?? decimal.Zero;
            set => SetProperty(() => Line.Product.UnitWeight, (x) => Line.Product.UnitWeight = x, value);
        }
        public string AxisBarCode
        {
            get => Line?.Product.AxisBarCode;
            set => SetProperty(() => Line.Product.AxisBarCode, (x) => Line.Product.AxisBarCode = x, value);
        }
        public bool Resaleable
        {
            get => Line?.Product.Resaleable ?? false;
            set => SetProperty(() => Line.Product.Resaleable, (x) => Line.Product.Resaleable = x, value);
        }

        public bool Discontinued
        {
            get => Line?.Product.Discontinued ?? false;
            set => SetProperty(() => Line.Product.Discontinued, (x) => Line.Product.Discontinued = x, value);
        }


        public ProductGroupModel SelectedProductGroup
        {
            get => Line?.Product.ProductGroup;
            set => SetProperty(() => Line.Product.ProductGroup, x => Line.Product.ProductGroup = x, value);
        }

        public SalesGroupModel SelectedSalesGroup
        {
            get => Line?.Product.SalesGroup;
            set => SetProperty(() => Line.Product.SalesGroup, x => Line.Product.SalesGroup = x, value);
        }

        #region constructors
        /// <summary>
        /// Both services are read once here, so groups added later do not appear until a new view
        /// model is built.
        /// </summary>
        public ProductDetailsViewModel(IPgdService pgdService, ISadService sadService)
        {
            SalesGroups = new ObservableCollection<SalesGroupModel>();
            // The "Unspecified" entries with group code 0 go in first, so index 0 of each list is
            // the fallback that OnNavigatedTo uses.
            SalesGroups.Add(new SalesGroupModel() {GroupCode = 0, Description = "Unspecified" });

            ProductGroups = new ObservableCollection<ProductGroupModel>();
            ProductGroups.Add(new ProductGroupModel() { GroupCode = 0, Description = "Unspecified" });
            // Records whose Des is null or whitespace are dropped. The rest become models whose
            // group code is RandomRecordNumber cast to int and whose description is Des, appended
            // after the "Unspecified" entry.
            ProductGroups.AddRange(pgdService.ReadAll().Where(m=>!string.IsNullOrWhiteSpace(m.Des)).Select(m => new ProductGroupModel() { GroupCode = (int)m.RandomRecordNumber, Description = m.Des }));
            SalesGroups.AddRange(sadService.ReadAll().Where(m=>!string.IsNullOrWhiteSpace(m.Des)).Select(m => new SalesGroupModel() { GroupCode = (int)m.RandomRecordNumber, Description = m.Des }));
        }
        #endregion


        #region Implementation of INavigationAware/IConfirmNavigationRequest

        /// <summary>
        /// Each arrival keeps a group chosen from the lists on an earlier visit and sets any other
        /// group, such as a new line's, to "Unspecified".
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            Line = navigationContext.Parameters.GetValue<ImportLineModel>("line");
            _dialog = navigationContext.Parameters.GetValue<IDialogAware>("IDialogAware");

            _dialog.RequestClose += DialogOnRequestClose;

            // This runs after Line is set, so the getter reads the new line's group, and the
            // assignment writes the kept or fallback entry back into Line.Product through the
            // setter. For example, a line arriving with a group not in the list ends with
            // ProductGroups[0], code 0.
            SelectedProductGroup = ProductGroups.Contains(SelectedProductGroup) ? SelectedProductGroup : ProductGroups[0];
            SelectedSalesGroup = SalesGroups.Contains(SelectedSalesGroup) ? SelectedSalesGroup : SalesGroups[0];
        }

        private void DialogOnRequestClose(IDialogResult obj)
        {
        }

        /// <summary>
        /// Returning true lets Prism reuse this page for the same line object, and another line
        /// gets a fresh page.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return Line == navigationContext.Parameters.GetValue<ImportLineModel>("line");
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {

        }
        #endregion

        #region Implementation of IConfirmNavigationRequest

        /// <summary>
        /// Prism calls this before the region moves to another page, and false from validation
        /// cancels the move.
        /// </summary>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            var result = PerformValidation();
            continuationCallback.Invoke(result);
        }

        #endregion

        #region Private

        private bool PerformValidation()
        {
            // Only the alternative reference is required; a null, empty or whitespace-only value
            // fails and keeps the user on this step.
            if (string.IsNullOrWhiteSpace(AltReference))
            {
                ShowValidationMessage("Please enter an alternative reference", "Alternative Reference Required");
                return false;
            }

            //validation pass
            return true;
        }

        /// <summary>
        /// Tells the user why the step cannot be left.
        /// </summary>
        protected virtual void ShowValidationMessage(string message, string caption) => MessageBox.Show(message, caption);

        #endregion

    }
}
