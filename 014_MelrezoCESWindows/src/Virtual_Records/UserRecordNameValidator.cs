/*
 * Checks a user record name with three independent tests. Each test returns true when the name
 * passes and pairs with a public message field for display. Every test fails on a null or empty
 * name, so such a name fails all three at once.
 */
using System.Collections.Generic;
using System.Linq;
using Melrezo.TranslationFramework;

namespace Melrezo.CES.Windows.Virtual_Records
{
   public class UserRecordNameValidator
   {
      public string CannotBeEmptyErrorMessage = UserRecords.NAME_CANNOT_BE_EMPTY;
      public string CannotContainIllegalCharactersMessage = UserRecords.NAME_CANNOT_CONTAIN_CHARACTERS;
      public string NoDuplicateNamesMessage = UserRecords.RECORD_EXISTS_WITH_NAME;

      public bool CannotBeEmpty(string name)
      {
         if (string.IsNullOrEmpty(name))
         {
            return false;
         }

         return true;
      }

      public bool CannoContainIllegalCharacters(string name)
      {
         if (string.IsNullOrEmpty(name))
         {
            return false;
         }

         // A name containing any of [ ] ! ` or backslash fails. For example, "Steel!" fails and
         // "Steel 2" passes.
         char[] illegalCharacters = "[]!`\\".ToCharArray();

         if (name.IndexOfAny(illegalCharacters) != -1)
         {
            return false;
         }

         return true;
      }

      public bool NoDuplicateNames(string name, IList<string> existingNames)
      {
         if (string.IsNullOrEmpty(name))
         {
            return false;
         }

         // The match is exact and case-sensitive, and a null list counts as having no duplicates.
         bool existingRecordWithName = existingNames != null && existingNames.Any(n => n == name);
         if (existingRecordWithName)
         {
            return false;
         }

         return true;
      }
   }
}
