using System.Linq;
using System.Windows.Input;
using Melrezo.Framework;
using Microsoft.Practices.Prism.Commands;
using Melrezo.PresentationFramework;

namespace Melrezo.CES.Windows.ViewModels
{
   /// <summary>
   /// Backs the add-record dialog; setting DialogResult to true is how OK closes it.
   /// </summary>
   public class UserRecordWindowViewModel : DomainObject
   {
      /// <summary>
      /// Gets or sets the dialog result.
      /// </summary>
      /// <value>The dialog result.</value>
      public bool? DialogResult
      {
         get { return dialogResult; }
         set
         {
            dialogResult = value;
            RaisePropertyChanged(() => DialogResult);
         }
      }

      /// <summary>
      /// Gets or sets the record.
      /// </summary>
      /// <value>The record.</value>
      public RecordInfo RecordInfo { get; set; }

      public ICommand VideoTutorialLinkClicked
      {
         // The command is created lazily and cached, so bindings always get the same instance.
         get { return clickCommand ?? (clickCommand = new DelegateCommand(OnVideoTutorialLinkClicked)); }
      }

      public bool ShowVideoTutorialLink { get; set; }

      public string VideoTutorialLink { get; set; }

      public UserRecordWindowViewModel(RecordInfo recordInfo)
      {
         RecordInfo = recordInfo;
      }

      public void OnVideoTutorialLinkClicked()
      {
         if (!string.IsNullOrEmpty(VideoTutorialLink))
         {
            // The link is passed to the shell, which opens it with its default handler for that
            // kind of target.
            System.Diagnostics.Process.Start(VideoTutorialLink);
         }
      }

      private bool? dialogResult;
      private DelegateCommand clickCommand;
      private RelayCommand okCommand;

      /// <summary>
      /// Gets the ok command.
      /// </summary>
      public ICommand OkCommand
      {
         // CanOk is queried by the command, so OK is enabled only while IsValid holds.
         get { return okCommand ?? (okCommand = new RelayCommand(OnRequestOk, CanOk)); }
      }

      /// <summary>
      /// On request ok
      /// </summary>
      void OnRequestOk()
      {
         DialogResult = true;
      }

      /// <summary>
      /// Determines whether this instance can ok.
      /// </summary>
      /// <returns>
      /// 	<c>true</c> if this instance can ok; otherwise, <c>false</c>.
      /// </returns>
      bool CanOk()
      {
         return IsValid;
      }

      /// <summary>
      /// Gets a value indicating whether this instance is valid.
      /// </summary>
      /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
      public bool IsValid
      {
         get
         {
            // With no record there is nothing to validate, so OK stays enabled.
            if (RecordInfo == null)
               return true;

            // The record's own rules, the name checks, are tested before the per-item values.
            if (RecordInfo.HasErrors)
               return false;

            // Reading ViewModel here builds it on first access, so this check normally succeeds.
            if (RecordInfo.ViewModel == null)
               return true;

            // ensure all children have valid values
            return RecordInfo.ViewModel.AllData.All(d => !d.HasErrors);
         }
      }
   }
}
