/*
 * Holds the width of a selection's line style as editable text and writes it back as a new
 * LineStyle when changes are applied. The constructor and OnDiscardChanges both load the current
 * width through ResetView, each edit of Width sets HasChanges, and applying clears it. Leaving the
 * tab while the text fails validation drops the edit, and applying with errors throws, so callers
 * apply only when HasErrors is false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.TranslationFramework;

namespace Melrezo.CES.Windows.Charting
{
    /// <summary>
    /// Editable view of the line style of a chart selection; the edits reach the selection only when
    /// changes are applied.
    /// </summary>
    public sealed class LineFormatViewModel : DomainObject, ISelectionItemViewModel, INamedViewModel, IApplyChanges
    {
        private readonly IStyledSelection selection;
        private bool hasChanges;
        private string width;

        public LineFormatViewModel(IStyledSelection target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            DisplayName = SelectionFormat.LINE_FORMAT;
            selection = target;
            ResetView();
        }

        public string DisplayName { get; private set; }

        public bool HasChanges
        {
            get { return hasChanges; }
            private set
            {
                if (hasChanges == value)
                {
                    return;
                }

                hasChanges = value;
                RaisePropertyChanged(() => HasChanges);
            }
        }

        [ParseDouble]
        [Required(ErrorMessageResourceType = typeof(SelectionFormat), ErrorMessageResourceName = "LINE_WIDTH_REQUIRED")]
        public string Width
        {
            get { return width; }
            set
            {
                if (value == width)
                {
                    return;
                }

                width = value;
                RaisePropertyChanged(() => Width);
                HasChanges = true;
            }
        }

        private void ResetView()
        {
            Width = selection.Style.Width.ToString();
            // Setting Width above marks HasChanges, so it must be cleared afterwards or a freshly
            // loaded or discarded view would count as edited.
            HasChanges = false;
        }

        public void OnSelect() { }

        public void OnDeSelect()
        {
            if (HasErrors)
            {
                OnDiscardChanges();
            }
        }

        public void OnApplyChanges()
        {
            if (HasErrors)
            {
                throw new InvalidOperationException("Tried to apply changes when VM had errors");
            }

            // Colour and dash are copied from the current style so only the width changes. The
            // text is parsed with the current culture, so "1.5" gives 1.5f where the dot is the
            // decimal separator.
            selection.Style = new LineStyle { Color = selection.Style.Color, Width = float.Parse(width), DashStyle = selection.Style.DashStyle };
            HasChanges = false;
        }

        public void OnDiscardChanges()
        {
            ResetView();
        }
    }
}
