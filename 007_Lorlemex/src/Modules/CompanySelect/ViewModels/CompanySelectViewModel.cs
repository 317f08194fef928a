/*
 * Backs the company selection dialog. The constructor reads every company's parameters, skips
 * those whose package is excluded, and adds one entry for each remaining company, with the first
 * one preselected. Confirm is enabled only while an item is selected; it closes the dialog with OK
 * and the selected id under the "company" key, which CompanySelectModule reads. Cancel closes with
 * Cancel.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Lorlemex.Infrastructure;
using Lorlemex.Modules.CompanySelect.Models;
using Lorlemex.Parameters;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.CompanySelect.ViewModels;

public class CompanySelectViewModel : BindableBase, IDialogAware
{
    private readonly ICompanySelectPackageExcluder _packageExcluder;
    public ObservableCollection<CompanySelectModel> Items { get; set; }
    private CompanySelectModel? _selectedItem;
    public CompanySelectModel? SelectedItem
    {
        get => _selectedItem;
        set => SetProperty(ref _selectedItem, value);
    }
    public ICommand ConfirmCommand { get; }
    public ICommand CancelCommand { get; }
    public string Title { get; } = "Select Company";
    
    public CompanySelectViewModel(IParametersService parameterFileService, ICompanySelectPackageExcluder packageExcluder)
    {
        _packageExcluder = packageExcluder;
        Items = new ObservableCollection<CompanySelectModel>();

        // ObservesProperty re-queries CanExecuteConfirm each time SelectedItem raises
        // PropertyChanged, so the command's enabled state follows the selection.
        ConfirmCommand = new DelegateCommand(ExecuteConfirm, CanExecuteConfirm)
            .ObservesProperty(() => SelectedItem);
        CancelCommand = new DelegateCommand(ExecuteCancel);

        foreach (var (company, companyParametersModel) in parameterFileService.ReadAllCompanyParameters())
        {
            if (_packageExcluder.IsExcluded(companyParametersModel.Package))
            {
                continue;
            }
                
            // The id is the company's ToString upper-cased, and Package holds the package
            // description rather than the package value used for exclusion.
            Items.Add(new CompanySelectModel
            {
                Id = company.ToString().ToUpper(),
                DataDescription = companyParametersModel.DataDescription,
                Name = companyParametersModel.Name,
                Package = companyParametersModel.PackageDescription
            });
        }

        // If every company is excluded or none exist, SelectedItem stays null and Confirm stays
        // disabled.
        if (Items.Any())
        {
            SelectedItem = Items.First();
        }
    }
    private bool CanExecuteConfirm()
    {
        return SelectedItem != null;
    }
    private void ExecuteConfirm()
    {
        // The null-forgiving access relies on CanExecuteConfirm having required a non-null
        // selection.
        var parameters = new DialogParameters { { "company", _selectedItem!.Id } };
        RaiseRequstClose(new DialogResult(ButtonResult.OK, parameters));
    }
    private void ExecuteCancel()
    {
        RaiseRequstClose(new DialogResult(ButtonResult.Cancel));
    }
    public bool CanCloseDialog()
    {
        return true;
    }
    public void OnDialogClosed()
    {
    }
    public void OnDialogOpened(IDialogParameters parameters)
    {
    }

    public event Action<IDialogResult> RequestClose;

    protected virtual void RaiseRequstClose(IDialogResult dialogResult)
    {
        // The dialog service subscribes to RequestClose; raising it with no subscriber does
        // nothing.
        RequestClose?.Invoke(dialogResult);
    }
}
