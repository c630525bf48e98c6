using System;

namespace Brimeto.TJ.CommonApi.Annotations
{
    /// <summary>
    /// ASP.NET MVC attribute. Indicates that marked parameter is an MVC master.<br />
    /// Use this attribute for custom wrappers similar to <c>System.Web.Mvc.Controller.View(String, String)</c>
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcMasterAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET MVC attribute. Indicates that marked parameter is an MVC model type. 
    /// Use this attribute for custom wrappers similar to <c>System.Web.Mvc.Controller.View(String, Object)</c>
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcModelTypeAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET MVC attribute. When applied to a parameter of an attribute, indicates that this parameter is an MVC partial view name.
    /// Use this attribute for custom wrappers similar to <c>System.Web.Mvc.Html.RenderPartialExtensions.RenderPartial(HtmlHelper, String)</c>
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcPartialViewAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET MVC attribute. When applied to a method, result value of which contains a markup with
    /// references, indicates that these references should be ignored for the usage search.
    /// Useful for references contained in another programming language.
    /// <para>
    /// <code>[AspMvcSuppressViewError] JsonResult GetMessages() { return Json(Messages.Collections.ToArray(), JsonRequestBehavior.AllowGet); }</code>
    /// </para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public sealed class AspMvcSuppressViewErrorAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET MVC attribute. Indicates that marked parameter is an MVC display template. 
    /// Use this attribute for custom wrappers similar to <c>System.Web.Mvc.Html.DisplayExtensions.DisplayForModel(HtmlHelper, String)</c>
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcDisplayTemplateAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET MVC attribute. Indicates that marked parameter is an MVC editor template. 
    /// Use this attribute for custom wrappers similar to <c>System.Web.Mvc.Html.EditorExtensions.EditorForModel(HtmlHelper, String)</c>
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcEditorTemplateAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET MVC attribute. Indicates that marked string parameter is an MVC template name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcTemplateAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET MVC attribute. When applied to a parameter of an attribute,
    /// indicates that this parameter is an MVC view name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcViewAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET MVC attribute. Indicates that marked parameter is an MVC view component name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcViewComponentAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET MVC attribute. Indicates that marked parameter is an MVC view component view.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcViewComponentViewAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET MVC attribute. When applied to a parameter of an attribute,
    /// indicates that this parameter is an MVC action name.
    /// </summary>
    /// <example>
    /// <code>
    /// [ActionName("Foo")]
    /// public ActionResult Login(string returnUrl) {
    ///   ViewBag.ReturnUrl = Url.Action("Foo"); // OK
    ///   return RedirectToAction("Bar"); // Error: Cannot resolve action
    /// }
    /// </code>
    /// </example>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class AspMvcActionSelectorAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET MVC attribute. When applied to a parameter of an attribute,
    /// indicates that this parameter is a name of a RazorSection.
    /// <para>
    /// Use this attribute for custom wrappers similar to
    /// <c>System.Web.WebPages.WebPageBase.IsSectionDefined(String)</c>
    /// </para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class RazorSectionAttribute : Attribute
    {
    }

    /// <summary>
    /// Indicates how method, constructor invocation, or property access
    /// over collection type affects the contents of the collection.
    ///</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
    public sealed class CollectionAccessAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionAccessAttribute"/> class.
        /// </summary>
        /// <param name="collectionAccessType">Specifies how access to the collection changes its contents.</param>
        public CollectionAccessAttribute(CollectionAccessType collectionAccessType)
        {
            // The value is set once here and has no public setter, so the tooling reading this
            // attribute sees exactly the argument written at the usage site. Being an attribute
            // argument, it must be a compile-time constant.
            CollectionAccessType = collectionAccessType;
        }

        /// <summary>
        /// Gets a value indicating how the collection's contents are accessed.
        /// </summary>
        public CollectionAccessType CollectionAccessType { get; private set; }
    }

    /// <summary>
    /// Indicates that the method is contains assertion logic for the input parameter.
    /// It will trigger a control flow analysis if the parameter is a local variable. 
    /// </summary>
    /// <example><code>
    /// public class MyClass {
    ///   public void Test(string param) {
    ///     AssertString(param);
    ///     if (param == null) // Warning: Expression is always 'false'
    ///     {
    ///     }
    ///   }
    /// 
    ///   [AssertionMethod]
    ///   private void AssertString(string s) {
    ///     Assert(s != null);
    ///   }
    /// }  
    /// </code></example>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class AssertionMethodAttribute : Attribute
    {
    }

    /// <summary>
    /// Indicates the condition parameter of the assertion method.
    /// The method itself should be marked by <see cref="AssertionMethodAttribute"/> attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AssertionConditionAttribute : Attribute
    {
        /// <summary>
        /// Initializes new instance of AssertionConditionAttribute
        /// </summary>
        /// <param name="conditionType">Specifies condition type</param>
        public AssertionConditionAttribute(AssertionConditionType conditionType)
        {
            // The condition type can only be given through this constructor. Tooling reads it from
            // metadata on the parameter of a method that also carries AssertionMethodAttribute; on
            // its own the attribute has no effect.
            ConditionType = conditionType;
        }

        /// <summary>
        /// Gets condition type
        /// </summary>
        public AssertionConditionType ConditionType { get; private set; }
    }

    /// <summary>
    /// Indicates that the marked method unconditionally terminates control flow execution.
    /// For example, it could unconditionally throw exception.
    /// </summary>
    [Obsolete("Use [ContractAnnotation('=> halt')] instead")]
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class TerminatesProgramAttribute : Attribute
    {
    }

    /// <summary>
    /// Indicates that the marked method is a LINQ-style method that passes its input through.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class LinqTunnelAttribute : Attribute
    {
    }

    /// <summary>
    /// Indicates that the collection passed as the marked parameter is not enumerated.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class NoEnumerationAttribute : Attribute
    {
    }

    /// <summary>
    /// Indicates that string parameter usually represents a regular expression pattern.
    /// This triggers Regular Expression language inside IDE.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class RegexPatternAttribute : Attribute
    {
    }

    /// <summary>
    /// XAML attribute. Indicates that this class can be used as XAML dictionary. 
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class XamlItemsControlAttribute : Attribute
    {
    }

    /// <summary>
    /// XAML attribute. Indicates that property value should be used as XAML dictionary item.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class XamlItemBindingOfItemsControlAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET attribute. Indicates that bool parameter, field, or method return value
    /// presents the value of ASP.NET data field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class AspDataFieldAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET attribute. Indicates that bool parameter, property, or method return value
    /// presents the value of ASP.NET data fields.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class AspDataFieldsAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET attribute. Indicates that property contains 
    /// client-side method name that may be passed to <c>__doPostBack</c> as "eventArgument" parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AspMethodPropertyAttribute : Attribute
    {
    }

    /// <summary>
    /// ASP.NET attribute. Indicates that the method or property is a user control or a page token.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AspTypePropertyAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AspTypePropertyAttribute"/> class.
        /// </summary>
        public AspTypePropertyAttribute(bool createConstructorReferences)
        {
            // Only this constructor sets the flag, so every usage must state it explicitly; there
            // is no default value.
            CreateConstructorReferences = createConstructorReferences;
        }

        /// <summary>
        /// Read-only outside the class; the value comes straight from the constructor argument at
        /// the usage site.
        /// </summary>
        public bool CreateConstructorReferences { get; private set; }
    }

    /// <summary>
    /// Razor attribute. Indicates that the marked method is a Razor helper.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RazorHelperCommonAttribute : Attribute
    {
    }

    /// <summary>
    /// Razor attribute. Indicates that the marked property denotes a Razor layout.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RazorLayoutAttribute : Attribute
    {
    }

    /// <summary>
    /// Razor attribute. Indicates that the marked method writes data into the <see cref="System.IO.TextWriter"/> 
    /// passed as parameter. Use this attribute for custom wrappers similar to 
    /// <c>System.Web.WebPages.WebPageBase.WriteLiteralTo(TextWriter, Object)</c>
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RazorWriteLiteralMethodAttribute : Attribute
    {
    }

    /// <summary>
    /// Razor attribute. Indicates that the marked method or parameter emits 
    /// markup. Use this attribute for custom markup helpers. Razor "@:" can only be applied
    /// to a method or parameter with this attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RazorWriteMethodAttribute : Attribute
    {
    }

    /// <summary>
    /// Razor attribute.  Indicates that the marked parameter emits Razor markup.  Use this
    /// attribute for custom markup helpers.  Razor "@:" can only be applied to
    /// parameters with this attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class RazorWriteMethodParameterAttribute : Attribute
    {
    }

    /// <summary>
    /// ReSharper attribute. Indicates that the members of the marked element should not be reordered.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.All)]
    public sealed class NoReorder : Attribute { }
}
