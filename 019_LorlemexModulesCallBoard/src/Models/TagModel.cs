/*
 * A bindable tag that pairs a display name with a brush. The call board item view model creates
 * one for each priority or call type label, and each property raises change notification through
 * the base class setter.
 */
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using Lorlemex.Infrastructure.Mvvm;

namespace Lorlemex.Modules.CallBoard.Models
{
    public class TagModel : AxisBindableBase
    {
        private string _name;
        private Brush _tagColor;

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public Brush TagColor
        {
            get => _tagColor;
            set => SetProperty(ref _tagColor, value);
        }

        public TagModel(string name, Brush color)
        {
            Name = name;
            TagColor = color;
        }
        
        /// <summary>
        /// Returning Name lets a control that has no data template still show the tag's label.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
