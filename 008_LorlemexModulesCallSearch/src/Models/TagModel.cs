/*
 * A bindable label pairing a display name with a brush; CallSearchItemViewModel builds these as
 * the priority and call-type tags on each card.
 */
using System.Windows.Media;
using Lorlemex.Infrastructure.Mvvm;

namespace Lorlemex.Modules.CallSearch.Models
{
    public class TagModel:AxisBindableBase
    {
        private string _name;
        private Brush _tagColor;

        public string Name { get => _name; set => SetProperty(ref _name, value); }
        public Brush TagColor { get => _tagColor; set => SetProperty(ref _tagColor, value); }

        public TagModel(string name,Brush color)
        {
            Name = name;
            TagColor = color;
        }

        /// <summary>
        /// Returns Name, so a tag shown without a template displays its text.
        /// </summary>
        public override string ToString() => Name;
    }
}
