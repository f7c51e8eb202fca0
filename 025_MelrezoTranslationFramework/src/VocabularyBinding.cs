using System;
using System.Windows.Markup;

namespace Melrezo.TranslationFramework
{
    /// <summary>
    /// Markup extension that gives the translated string an expression names: "Class.Key" is looked up by
    /// the resource class of that name in this assembly, the way its typed accessors look it up.
    /// </summary>
    [MarkupExtensionReturnType(typeof(string))]
    public class VocabularyBinding : MarkupExtension
    {
        public VocabularyBinding() { }

        public VocabularyBinding(string expression)
        {
            Expression = expression;
        }

        /// <summary>The resource class name and key, separated by the last dot.</summary>
        [ConstructorArgument("expression")]
        public string Expression { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            int dot = Expression == null ? -1 : Expression.LastIndexOf('.');
            if (dot < 0)
            {
                return null;
            }
            Type type = typeof(VocabularyBinding).Assembly.GetType(
                typeof(VocabularyBinding).Namespace + "." + Expression.Substring(0, dot));
            IResourceStringManager manager = type != null && typeof(IResourceStringManager).IsAssignableFrom(type)
                ? (IResourceStringManager)Activator.CreateInstance(type)
                : null;
            return manager == null ? null : manager.GetString(Expression.Substring(dot + 1));
        }
    }
}
