/*
 * Holds the bindable state of a stage header: title, comment, icon and an enabled flag, plus two
 * Visibility values derived from them. Each setter raises change notifications by name, and the
 * comment and enabled setters also raise their derived visibility so bound elements refresh.
 */
#region

using System.Windows;
using System.Windows.Media;
using Melrezo.Framework;

#endregion

namespace Melrezo.CES.Windows
{
    public class StageHeaderViewModel : ViewModel
    {
        private string title;
        private string comment;
        /// <summary>
        /// Starts enabled, so the disabled indicator starts collapsed.
        /// </summary>
        private bool enabled = true;
        private ImageSource icon;

        public StageHeaderViewModel()
        {
        }

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                RaisePropertyChanged("Title");
            }
        }

        public string Comment
        {
            get { return comment; }
            set
            {
                comment = value;
                RaisePropertyChanged("Comment");
                RaisePropertyChanged("ShowComment");
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                RaisePropertyChanged("Enabled");
                RaisePropertyChanged("ShowEnabled");
            }
        }

        public Visibility ShowEnabled
        {
            get
            {
                // Inverted: the indicator is visible only while the stage is disabled.
                return enabled ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility ShowComment
        {
            get
            {
                // Null and empty comments both hide the comment.
                return string.IsNullOrEmpty(comment) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public ImageSource Icon
        {
            get { return icon; }
            set
            {
                icon = value;
                RaisePropertyChanged("Icon");
            }
        }
    }
}
