// Stand-in for MrAdvice, an outside aspect library that no registry serves here: only the members
// that the code calls. No weaver runs: a caller builds the context and calls the advice itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ArxOne.MrAdvice.Advice
{
    public interface IAdviceContextTarget
    {
        Type TargetType { get; }
    }

    public interface IMethodAdvice
    {
        void Advise(MethodAdviceContext context);
    }

    public interface IMethodInfoAdvice
    {
        void Advise(MethodInfoAdviceContext context);
    }

    public interface IPropertyAdvice
    {
        void Advise(PropertyAdviceContext context);
    }

    /// <summary>The method or constructor that an advice is given for.</summary>
    public class MethodInfoAdviceContext
    {
        public MethodInfoAdviceContext(MethodBase targetMethod)
        {
            TargetMethod = targetMethod;
        }

        public MethodBase TargetMethod { get; }
    }

    /// <summary>A call of a method or constructor on a target; Proceed makes the call.</summary>
    public class MethodAdviceContext : MethodInfoAdviceContext, IAdviceContextTarget
    {
        public MethodAdviceContext(object target, MethodBase targetMethod, IList<object> arguments) : base(targetMethod)
        {
            Target = target;
            Arguments = arguments;
        }

        public object Target { get; }
        public Type TargetType => TargetMethod.DeclaringType;
        public string TargetName => TargetMethod.Name;
        public IList<object> Arguments { get; }
        public bool HasReturnValue => TargetMethod is MethodInfo method && method.ReturnType != typeof(void);
        public object ReturnValue { get; private set; }

        public void Proceed()
        {
            ReturnValue = TargetMethod.Invoke(Target, Arguments.ToArray());
        }
    }

    /// <summary>A get or set of a property on a target; Proceed makes it.</summary>
    public class PropertyAdviceContext : IAdviceContextTarget
    {
        public PropertyAdviceContext(object target, PropertyInfo targetProperty, IList<object> index, bool isSetter, object value)
        {
            Target = target;
            TargetProperty = targetProperty;
            Index = index;
            IsSetter = isSetter;
            Value = value;
        }

        public object Target { get; }
        public Type TargetType => TargetProperty.DeclaringType;
        public PropertyInfo TargetProperty { get; }
        public string TargetName => TargetProperty.Name;
        public IList<object> Index { get; }
        public bool IsSetter { get; }
        public bool IsGetter => !IsSetter;
        public object Value { get; }
        public bool HasValue => IsSetter;
        public bool HasReturnValue => IsGetter;
        public object ReturnValue { get; private set; }

        public void Proceed()
        {
            if (IsSetter)
                TargetProperty.SetValue(Target, Value, Index.ToArray());
            else
                ReturnValue = TargetProperty.GetValue(Target, Index.ToArray());
        }
    }
}
