/*
 * Holds one card on the call board. Initialise copies a Call's reference, subject, responsibility,
 * customer and status into bindable properties, picks the earliest information note, and rebuilds
 * the coloured tag list from priority and type. The board view model creates one card per call
 * reference and calls Initialise again on every refresh, so each step overwrites earlier values
 * rather than appending to them. MakeCategoryName turns the status into the category key that
 * places the card in a column.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using Lorlemex.Infrastructure.Mvvm;
using Lorlemex.Infrastructure.Providers;
using Lorlemex.Modules.CallBoard.Models;
using Lorlemex.Modules.Calls.Models;

namespace Lorlemex.Modules.CallBoard.ViewModels
{
    public class CallBoardItemViewModel : AxisBindableBase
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

        public string Reference
        {
            get => _reference;
            set => SetProperty(ref _reference, value);
        }

        public string Customer
        {
            get => _customer;
            set => SetProperty(ref _customer, value);
        }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public string Subject
        {
            get => _subject;
            set => SetProperty(ref _subject, value);
        }

        public string Responsibility
        {
            get => _responsibility;
            set => SetProperty(ref _responsibility, value);
        }

        public string CategoryName
        {
            get => _categoryName;
            set => SetProperty(ref _categoryName, value);
        }

        public string State
        {
            get => _state;
            set => SetProperty(ref _state, value);
        }

        public string Information
        {
            get => _information;
            set => SetProperty(ref _information, value);
        }

        /// <summary>
        /// Created once in the constructor and never replaced, so bindings to Tags stay attached
        /// while refreshes change only its contents.
        /// </summary>
        private readonly ObservableCollection<TagModel> _tags;
        public ObservableCollection<TagModel> Tags { get => _tags; }

        public CallBoardItemViewModel()
        {
            _tags = new ObservableCollection<TagModel>();
        }

        public void Initialise(Call call)
        {
            this.Reference = call.Reference;
            this.Responsibility = call.Responsibility;

            this.Subject = call.Subject;
            // CategoryName and State both get the status key, so InProgress gives "InProgress". A
            // status outside the three throws here, after Reference, Responsibility and Subject
            // are already updated but before the remaining properties change.
            this.CategoryName = this.MakeCategoryName(call.Status);
            this.State = this.MakeCategoryName(call.Status);
            // For Reference "C100" and Subject "Printer" this gives "C100 - Printer".
            this.Title = $"{call.Reference} - {call.Subject}";
            // A missing customer or customer name yields null instead of throwing, and TrimEnd
            // strips trailing padding from the name.
            this.Customer = call.Customer?.Name?.TrimEnd();

            // Events are sorted oldest first, so the earliest InformationEvent supplies the notes.
            // With none, Information becomes empty, so a note from an earlier refresh does not
            // linger.
            if (call.Events.OrderBy(e => e.CreatedDateTime).FirstOrDefault(e => e is InformationEvent) is InformationEvent informationEvent) 
                Information = informationEvent.Notes;
            else
                Information = "";

            // Clearing first keeps repeated Initialise calls from stacking duplicate tags.
            Tags.Clear();
            // The priority tag is added before the type tag, and Normal priority adds none. A High
            // priority Sales call ends with two tags, "High Priority" then "Sales".
            switch (call.Priority)
            {
                case CallPriority.Normal:
                    break;
                case CallPriority.High:
                    Tags.Add(new TagModel("High Priority", new SolidColorBrush(Color.FromRgb(73,17,28))));
                    break;
                case CallPriority.Low:
                    Tags.Add(new TagModel("Low Priority", new SolidColorBrush(Color.FromRgb(99,159,171))));
                    break;
            }
            // A type not listed here adds no tag, so a card can carry zero, one or two tags.
            switch (call.Type)
            {
                case CallType.Sales:
                    Tags.Add(new TagModel("Sales", new SolidColorBrush(Color.FromRgb(54,70,82))));
                    break;
                case CallType.CustomerServices:
                    Tags.Add(new TagModel("Services", new SolidColorBrush(Color.FromRgb(71,71,71))));
                    break;
                case CallType.Accounts:
                    Tags.Add(new TagModel("Accounts", new SolidColorBrush(Color.FromRgb(134,131,109))));
                    break;
                case CallType.ResearchAndDevelopment:
                    Tags.Add(new TagModel("R&D", new SolidColorBrush(Color.FromRgb(140,122,169))));
                    break;
                case CallType.Project:
                    Tags.Add(new TagModel("Project", new SolidColorBrush(Color.FromRgb(170,17,85))));
                    break;
                case CallType.Telesales:
                    Tags.Add(new TagModel("Telesales", new SolidColorBrush(Color.FromRgb(65,39,34))));
                    break;
            }
        }
        /// <summary>
        /// CallBack calls show under "CallBack". Any other status throws, so callers must pass only
        /// these three statuses.
        /// </summary>
        string MakeCategoryName(CallStatus status)
        {
            switch (status)
            {

                case CallStatus.Outstanding:
                    return "Outstanding";
                case CallStatus.CallBack:
                    return "CallBack";
                case CallStatus.InProgress:
                    return "InProgress";
                default:
                    throw new ArgumentOutOfRangeException(nameof(status), status, null);
            }
        }
    }
}
