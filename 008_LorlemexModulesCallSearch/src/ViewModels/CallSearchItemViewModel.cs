/*
 * Card model for a single call. Initialise copies the display fields from a Call, takes the notes
 * of the earliest information event, and rebuilds the tag list from priority and type. The same
 * instance is reinitialised on each refresh, so every field is overwritten rather than
 * accumulated.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using Lorlemex.Infrastructure.Mvvm;
using Lorlemex.Infrastructure.Providers;
using Lorlemex.Modules.CallSearch.Models;
using Lorlemex.Modules.Calls.Models;
using Color = System.Windows.Media.Color;
using Brush = System.Windows.Media.Brush;

namespace Lorlemex.Modules.CallSearch.ViewModels
{
    public class CallSearchItemViewModel: AxisBindableBase
    {
        private readonly IDarkModeProvider _darkModeProvider;
        private string _reference;
        private string _title;
        private string _subject;
        private string _responsibility;
        private string _categoryName;
        private string _state;
        private string _information;
        private string _customer;
        /// <summary>
        /// Created once and exposed read-only so bindings keep the same collection; Initialise
        /// clears and refills it.
        /// </summary>
        private readonly ObservableCollection<TagModel> _tags;
        public string Reference { get => _reference; set => SetProperty(ref _reference, value); }
        public string Customer { get => _customer; set => SetProperty(ref _customer, value); }
        public string Title { get => _title; set => SetProperty(ref _title, value); }
        public string Subject { get => _subject; set => SetProperty(ref _subject, value); }
        public string Responsibility { get => _responsibility; set => SetProperty(ref _responsibility, value); }
        public string CategoryName { get => _categoryName; set => SetProperty(ref _categoryName, value); }
        public string State { get => _state; set => SetProperty(ref _state, value); }
        public string Information { get => _information; set => SetProperty(ref _information, value); }
        
        public ObservableCollection<TagModel> Tags => _tags;

        public CallSearchItemViewModel()
        {
           
            _tags = new ObservableCollection<TagModel>();
            
        }


        /// <summary>
        /// MakeCategoryName throws ArgumentOutOfRangeException for a Completed or unknown status,
        /// so only Reference, Responsibility and Subject change before the exception.
        /// </summary>
        public void Initialise(Call call)
        {
            Reference = call.Reference;
            Responsibility = call.Responsibility;
            Subject = call.Subject;
            CategoryName = MakeCategoryName(call.Status); 
            // State and CategoryName always hold the same string.
            State = MakeCategoryName(call.Status);
            // For reference "C100" and subject "Printer fault", Title becomes "C100 - Printer
            // fault".
            Title = Reference + " - "+Subject;
            // Null when the call has no customer or the name is null; otherwise trailing spaces
            // are trimmed.
            Customer = call.Customer?.Name?.TrimEnd();
            // Sorting by creation time first makes FirstOrDefault pick the oldest
            // InformationEvent, not whichever comes first in the list.
            var info = call.Events.OrderBy(e => e.CreatedDateTime).FirstOrDefault(e =>e is InformationEvent) as InformationEvent;
            if(info is not null)
            {
                Information = info.Notes;
            }
            else
            {
                // Set to an empty string, not null, when the call has no information event.
                Information = "";
            }

            // Without clearing, each refresh would append duplicate tags to a reused instance.
            Tags.Clear();
            // Only High and Low add a priority tag; any other priority adds none.
            switch(call.Priority)
            {
                case CallPriority.High:
                    Tags.Add(new TagModel("High Priority",new SolidColorBrush(Color.FromRgb(73,17,28))));
                    break;
                case CallPriority.Low:
                    Tags.Add(new TagModel("Low Priority", new SolidColorBrush(Color.FromRgb(99,159,171))));
                    break;
                default:
                    break;
            }
         

            // At most one type tag is added, so a card ends up with zero, one or two tags.
            switch(call.Type)
            {
                case CallType.Sales:
                    Tags.Add(new TagModel("Sales",new SolidColorBrush(Color.FromRgb(54, 70, 82))));
                    break;
                case CallType.Telesales:
                    Tags.Add(new TagModel("Telesales", new SolidColorBrush(Color.FromRgb(65, 39, 34))));

                    break;
                case CallType.CustomerServices:
                    Tags.Add(new TagModel("Services", new SolidColorBrush(Color.FromRgb(71, 71, 71))));

                    break;
                case CallType.Accounts:
                    Tags.Add(new TagModel("Accounts", new SolidColorBrush(Color.FromRgb(134, 131, 109))));

                    break;
                case CallType.Project:
                    Tags.Add(new TagModel("Project",new SolidColorBrush(Color.FromRgb(170, 17, 85))));
                    break;
                case CallType.ResearchAndDevelopment:
                    Tags.Add(new TagModel("R&D", new SolidColorBrush(Color.FromRgb(140, 122, 169))));
                    break;
                default: 
                    break; 
            }
        }

        /// <summary>
        /// Returns the category names listed in CallSearchViewModel.Categories, which decide where
        /// a card is placed on the board; Completed and any other value throw.
        /// </summary>
        private string MakeCategoryName(CallStatus status)
        {
            return status switch
            {
                CallStatus.Outstanding => "Outstanding",
                CallStatus.CallBack => "CallBack",
                CallStatus.InProgress => "InProgress",
                CallStatus.Completed => throw new ArgumentOutOfRangeException(nameof(status), status, null),
                _ => throw new ArgumentOutOfRangeException(nameof(status), status, null)
            };

        }
    }
}
