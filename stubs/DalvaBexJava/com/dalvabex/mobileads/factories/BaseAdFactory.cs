// Stand-in for the Java class com.dalvabex.mobileads.factories.BaseAdFactory: makes the BaseAd of a class name
// (through the replaceable instance, whose internalCreate a managed subclass may override).
using System;
using Java.Interop;

namespace com.dalvabex.mobileads.factories
{
    [JavaClass("com/dalvabex/mobileads/factories/BaseAdFactory")]
    public partial class BaseAdFactory
    {
        protected static BaseAdFactory instance = new BaseAdFactory();

        public BaseAdFactory()
        {
        }

        public static void setInstance(BaseAdFactory factory)
        {
            instance = factory ?? new BaseAdFactory();
        }

        public static BaseAd create(string className)
        {
            return (BaseAd)JavaVM.Call(instance, "internalCreate", "(Ljava/lang/String;)Lcom/dalvabex/mobileads/BaseAd;", className);
        }

        /// <summary>A new BaseAd of the named class; ClassNotFoundException for a name that is no BaseAd.</summary>
        protected BaseAd internalCreate(string className)
        {
            var type = className == null ? null : JavaVM.StandInType(className.Replace('.', '/'));
            if (type == null || !typeof(BaseAd).IsAssignableFrom(type) || type.IsAbstract)
                throw new JavaException("java/lang/ClassNotFoundException", className);
            return (BaseAd)Activator.CreateInstance(type);
        }
    }
}
