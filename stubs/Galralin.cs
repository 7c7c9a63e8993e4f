// Stand-in for the Galralin framework: its exception and argument-check types.
using System;

namespace Ixtetor.Galralin
{
    /// <summary>
    /// An error with a code that the host turns into a localized message, filling in its data.
    /// </summary>
    public class BusinessException : Exception
    {
        public string Code { get; }

        public BusinessException(string code = null)
            : base(code)
        {
            Code = code;
        }

        public BusinessException WithData(string name, object value)
        {
            Data[name] = value;
            return this;
        }
    }

    public static class Check
    {
        public static T NotNull<T>(T value, string parameterName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(parameterName);
            }

            return value;
        }
    }
}

namespace Ixtetor.Galralin.MultiTenancy
{
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}

namespace Ixtetor.Galralin.Validation
{
    public class GalralinValidationModule : Modularity.GalralinModule
    {
    }
}

namespace Ixtetor.Galralin.Validation.Localization
{
    public class GalralinValidationResource
    {
    }
}

namespace Ixtetor.Galralin.Features
{
    public class GalralinFeaturesModule : Modularity.GalralinModule
    {
    }
}
