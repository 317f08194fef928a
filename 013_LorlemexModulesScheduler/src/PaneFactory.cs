/*
 * Turns a PaneTag into a docking pane. The pane identifier picks the title and the view resolved
 * from the Unity container, and the tag is stored on the pane. When the GUID is not empty, it is
 * handed to the view's data context if that context implements IGuidAware. Every pane gets a
 * docking serialization tag of the form identifier|GUID. The ref overload builds a fresh pane and
 * moves its title, content and tag onto an existing pane instance.
 */
using Lorlemex.Infrastructure.Persistence;
using Lorlemex.Modules.Scheduler.Dock.Events;
using Lorlemex.Modules.Scheduler.Favourites.Views;
using Lorlemex.Modules.Scheduler.Menu.Views;
using Lorlemex.Modules.Scheduler.News.Views;
using Lorlemex.Modules.Scheduler.Searches.Calls.Views;
using Lorlemex.Modules.Scheduler.Searches.Campaigns.Views;
using Lorlemex.Modules.Scheduler.Searches.Customers.Views;
using Lorlemex.Modules.Scheduler.Searches.SalesOrders.Models;
using Lorlemex.Modules.Scheduler.Searches.SalesOrders.Views;
using Lorlemex.Modules.Scheduler.Searches.Stock.Views;
using Lorlemex.Modules.Scheduler.Searches.Suppliers.Views;
using Lorlemex.Modules.Scheduler.Updates.Views;
using Lorlemex.Modules.Scheduler.Views;
using System;
using Telerik.Windows.Controls;
using Prism.Modularity;
using Unity;
using Unity.Resolution;

namespace Lorlemex.Modules.Scheduler
{
    public class PaneFactory : IPaneFactory
    {
        private readonly IUnityContainer _container;

        public PaneFactory(IUnityContainer container)
        {
            _container = container;
        }

        public RadPane MakePane(PaneTag paneTag)
        {
            var paneIdentifier = paneTag.PaneIdentifier;
            switch (paneIdentifier)
            {
                case PaneIdentifier.Favourites:
                    return MakePane("Favourites", paneTag, _container.Resolve<FavouritesView>());
                case PaneIdentifier.MenuTree:
                    return MakePane("Menu", paneTag, _container.Resolve<MenuTreeView>());
                case PaneIdentifier.Updates:
                    return MakePane("Updates", paneTag, _container.Resolve<UpdatesView>());
                case PaneIdentifier.News:
                    return MakePane("News", paneTag, _container.Resolve<NewsView>());
                case PaneIdentifier.CallSearch:
                    return MakePane("Calls Search", paneTag, _container.Resolve<CallSearchView>());
                case PaneIdentifier.CustomerSearch:
                    return MakePane("Customers Search", paneTag, _container.Resolve<CustomerSearchView>());
                case PaneIdentifier.ProspectSearch:
                    // Prospect search reuses CustomerSearchView with no override, so it differs
                    // from customer search only in its title and the identifier stored in the tag.
                    return MakePane("Prospects Search", paneTag, _container.Resolve<CustomerSearchView>());
                case PaneIdentifier.SupplierSearch:
                    return MakePane("Suppliers Search", paneTag, _container.Resolve<SupplierSearchView>());
                case PaneIdentifier.QuotationSearch:
                    // The four order-style searches share SalesOrderSearchView. Unity's
                    // ParameterOverride matches the constructor parameter by name, so
                    // "documentType" must stay equal to that parameter's name for the DocumentType
                    // to reach it.
                    return MakePane("Quotations Search", paneTag, _container.Resolve<SalesOrderSearchView>(new ParameterOverride("documentType", DocumentType.Quotation)));
                case PaneIdentifier.ServiceContractSearch:
                    return MakePane("Service Contracts Search", paneTag, _container.Resolve<SalesOrderSearchView>(new ParameterOverride("documentType", DocumentType.Contract)));
                case PaneIdentifier.ServiceContractRequestSearch:
                    return MakePane("Service Contract Requests Search", paneTag, _container.Resolve<SalesOrderSearchView>(new ParameterOverride("documentType", DocumentType.ContractRequest)));
                case PaneIdentifier.SalesOrderSearch:
                    return MakePane("Sales Orders Search", paneTag, _container.Resolve<SalesOrderSearchView>(new ParameterOverride("documentType", DocumentType.SalesOrder)));
                case PaneIdentifier.CampaignSearch:
                    return MakePane("Campaigns Search", paneTag, _container.Resolve<CampaignSearchView>());
                case PaneIdentifier.InventorySearch:
                    return MakePane("Inventory Search", paneTag, _container.Resolve<StockSearchView>());
                case PaneIdentifier.CallBoard:
                    // The call board is a generic region view whose view model receives the region
                    // name "CallBoardRegion"; the CallBoard module fills that region once loaded.
                    _container.Resolve<IModuleManager>().LoadModule("Lorlemex.Modules.CallBoard");
                    // RegionView's own constructor takes a view model, not a region name. The
                    // override is matched by name against RegionViewModel's constructor, which
                    // Unity builds while resolving the view.
                    return MakePane("Call Board", paneTag, _container.Resolve<RegionView>(new ParameterOverride("regionName", "CallBoardRegion")));
                default:
                    // An unhandled identifier throws instead of yielding a null pane.
                    throw new ArgumentOutOfRangeException(nameof(paneIdentifier), paneIdentifier, null);
            }
        }

        /// <summary>
        /// Builds a complete pane and then moves its parts into the caller's pane, which keeps its
        /// identity. The content is detached from newPane first because a WPF element can have only
        /// one logical parent; giving it to pane while newPane still holds it would throw.
        /// </summary>
        public void MakePane(PaneTag paneTag, ref RadPane pane)
        {
            RadPane newPane = MakePane(paneTag);
            var content = newPane.Content;
            newPane.Content = null;
            pane.Title = newPane.Title;
            pane.Content = content;
            pane.Tag = newPane.Tag;

            if (paneTag.PaneGuid != Guid.Empty)
            {
                if (pane.Content is System.Windows.FrameworkElement frameworkElement)
                {
                    if (frameworkElement.DataContext is IGuidAware guidAware)
                    {
                        guidAware.Guid = paneTag.PaneGuid;
                    }
                }
            }
            
            // The serialization tag set inside the private MakePane belonged to the temporary
            // newPane, which is discarded, so the caller's pane needs its own.
            RadDocking.SetSerializationTag(pane, MakePaneSerializationTag(paneTag));
        }

        private RadPane MakePane(string title, PaneTag tag, object content)
        {
            var pane = new RadPane()
            {
                Title = title,
                Content = content,
                Tag = tag
            };
            
            // Guid.Empty means the pane has no instance identity, so the view model's Guid is left
            // as it was.
            if (tag.PaneGuid != Guid.Empty)
            {
                if (pane.Content is System.Windows.FrameworkElement frameworkElement)
                {
                    if (frameworkElement.DataContext is IGuidAware guidAware)
                    {
                        guidAware.Guid = tag.PaneGuid;
                    }
                }
            }
            
            RadDocking.SetSerializationTag(pane, MakePaneSerializationTag(tag));
            
            return pane;
        }

        private string MakePaneSerializationTag(PaneTag tag)
        {
            // The identifier is written as its numeric enum value. For example, a value of 3 with
            // an empty GUID gives "3|00000000-0000-0000-0000-000000000000".
            return (int)tag.PaneIdentifier + "|" + tag.PaneGuid;
        }
    }
}
