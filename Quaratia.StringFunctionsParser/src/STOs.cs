/*
 * Defines the expression tree nodes a parser builds. Each node holds a name, a Type, a value text
 * and a DesiredType. ToString renders the value text, and wraps it as GetNum(...) when a numeric
 * type is wanted but the node's own type is not numeric. Operation nodes take their Type from the
 * operator's GetType when they are constructed. Callers set DesiredType afterward to change how a
 * node renders. ParenSTO renders its inner node once, when it is built, so the order of those two
 * steps matters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Quaratia.StringFunctionsParser
{
    // Syntactic Token Object is essentially, an abstract syntax tree node.
    public abstract class STO
    {
        /// <summary>
        /// DesiredType is not set here and stays Unknown until a caller assigns it.
        /// </summary>
        protected STO(string name, Type type, string value)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        public string Name { get; private set; }
        /// <summary>
        /// Publicly settable, so a node's type can be changed after construction.
        /// </summary>
        public Type Type { get; set; }
        public Type DesiredType { get; set; }
        public string Value { get; private set; }

        /// <summary>
        /// No constructor here sets Location, so it stays 0 unless assigned.
        /// </summary>
        public int Location { get; set; }

        /// <summary>
        /// Example: a node with Value "x", Type Unknown and DesiredType Float renders "GetNum(x)".
        /// If its Type is Int it renders "x". If DesiredType is Boolean or Unknown, Value is
        /// returned unchanged.
        /// </summary>
        public override string ToString()
        {
            if (DesiredType.IsNumeric() && !Type.IsNumeric())
                return "GetNum(" + Value + ")";

            return Value;
        }
    }

    #region # LiteralSTO #

    public class LiteralSTO : STO
    {
        /// <summary>
        /// The raw object is kept as LiteralValue and its text becomes Value. The type argument is
        /// not checked against the value's runtime kind.
        /// </summary>
        public LiteralSTO(Type type, object value)
            : base("Literal", type, ExtractValue(value))
        {
            LiteralValue = value;
        }

        static string ExtractValue(object value)
        {
            // The invariant culture keeps 1.5 rendered as "1.5" rather than "1,5", whatever the
            // current culture is.
            if(value is double)
                return ((double) value).ToString(CultureInfo.InvariantCulture);

            // Booleans render as "True" or "False".
            if (value is bool)
                return ((bool) value).ToString(CultureInfo.InvariantCulture);

            // Any other value uses its own ToString. A null value would throw a
            // NullReferenceException here.
            return value.ToString();
        }

        public object LiteralValue { get; private set; }
        /// <summary>
        /// The cast throws InvalidCastException unless LiteralValue is a boxed double. Check
        /// IsNumeric or IsBoolean before using these accessors.
        /// </summary>
        public double LiteralValueNumeric { get { return (double)LiteralValue; } }
        public bool LiteralValueBool { get { return (bool)LiteralValue; } }
        public string LiteralValueString { get { return LiteralValue.ToString(); } }

        /// <summary>
        /// Tests the stored object's runtime type, not the Type property.
        /// </summary>
        public bool IsNumeric { get { return LiteralValue is double; } }
        public bool IsBoolean { get { return LiteralValue is bool; } }
    }

    #endregion

    #region # VarSTO #

    public class VarSTO : STO
    {
        public VarSTO(string name, Type type, string value)
            : base(name, type, value)
        {
        }
    }

    #endregion

    #region # ItemSTO #

    public class ItemSTO : STO
    {
        /// <summary>
        /// Value is the name itself and the type starts as Unknown, so a numeric DesiredType makes
        /// it render as GetNum(name).
        /// </summary>
        public ItemSTO(string name, string baseName, bool isTarget)
            : base(name, Type.Unknown, name)
        {
            IsTarget = isTarget;
            BaseName = baseName;
        }

        public bool IsTarget { get; private set; }
        public string BaseName { get; private set; }
    }

    #endregion

    #region # ParenSTO #

    public class ParenSTO : STO
    {
        /// <summary>
        /// Holds the original node while Value holds rendered text. Type is also copied once, so
        /// later changes to the inner node's Type are not reflected either.
        /// </summary>
        public STO InnerSTO { get; private set; }

        /// <summary>
        /// The value text is the inner expression's ToString in parentheses, copied when the node is
        /// built, so later changes to the inner node's DesiredType are not reflected.
        /// </summary>
        public ParenSTO(STO expr)
            : this("paren", expr.Type, "(" + expr.ToString() + ")")
        {
            InnerSTO = expr;
        }

        /// <summary>
        /// Lets the public constructor compute the base arguments from expr in its initializer.
        /// </summary>
        private ParenSTO(string name, Type type, string value)
            : base(name, type, value)
        {
        }
    }

    #endregion

    #region # FuncSTO #

    public class FuncSTO : STO
    {
        /// <summary>
        /// Unknown when the constructor's optional argument is omitted.
        /// </summary>
        public Type RequiredType { get; private set; }

        public FuncSTO(string name, Type type, string value, Type neededType = Type.Unknown)
            : base(name, type, value)
        {
            RequiredType = neededType;
        }
    }

    #endregion

    #region # FCallSTO #

    public class FCallSTO : STO
    {
        public STO ThisSTO { get; private set; }
        public FuncSTO Func { get; private set; }

        /// <summary>
        /// The setter copies the sequence with ToList, so a deferred query is run once and not
        /// again on each enumeration. A null sequence makes ToList throw ArgumentNullException.
        /// </summary>
        private IEnumerable<STO> _Args;
        public IEnumerable<STO> Args 
        { 
            get { return _Args; } 
            private set { _Args = value.ToList(); } 
        }

        public FCallSTO(string name, Type type, string value, STO thisSto, FuncSTO func, IEnumerable<STO> args) 
            : base(name, type, value)
        {
            ThisSTO = thisSto;
            Func = func;
            Args = args;
        }
    }

    #endregion

    #region # PropCallSTO #

    public class PropCallSTO : STO
    {
        public STO ThisSTO { get; private set; }
        public FuncSTO Prop { get; private set; }

        public PropCallSTO(string name, Type type, string value, STO thisSTO, FuncSTO prop) 
            : base(name, type, value)
        {
            ThisSTO = thisSTO;
            Prop = prop;
        }
    }

    #endregion

    #region # BinaryOperationSTO #

    public class BinaryOperationSTO : STO
    {
        public BinaryOperator Op { get; private set; }
        public STO LeftSTO { get; private set; }
        public STO RightSTO { get; private set; }

        /// <summary>
        /// The type is computed from the operator and the operand types when the node is built. For
        /// example, MULTIPLICATION with Int and Float operands gives Float. The value text comes
        /// from the caller and is not built from the operands.
        /// </summary>
        public BinaryOperationSTO(string name, string value, BinaryOperator op, STO leftSTO, STO rightSTO)
            : base(name, op.GetType(leftSTO, rightSTO), value)
        {
            Op = op;
            LeftSTO = leftSTO;
            RightSTO = rightSTO;
        }
    }

    #endregion

    #region # UnaryOperationSTO #

    public class UnaryOperationSTO : STO
    {
        public UnaryOperator Op { get; private set; }
        public STO InputSTO { get; private set; }

        /// <summary>
        /// The node's type is the input's type, as given by UnaryOperator.GetType.
        /// </summary>
        public UnaryOperationSTO(string name, string value, UnaryOperator op, STO input)
            : base(name, op.GetType(input), value)
        {
            Op = op;
            InputSTO = input;
        }
    }

    #endregion

    #region # ErrorSTO #

    public class ErrorSTO : STO
    {
        /// <summary>
        /// Writes the exception to the console, then returns a generic node. The exception details
        /// are not stored in the returned node.
        /// </summary>
        public static STO GetOverallErrorSTO(Exception e)
        {
            Console.WriteLine("An error occurred while parsing: {0}", e);
            // Error is not numeric, so this node renders as the message unless a numeric
            // DesiredType is assigned.
            return new ErrorSTO("overall", Type.Error, "There was an error while parsing");
        }

        public ErrorSTO(string name, Type type, string value) : base(name, type, value)
        {
        }
    }

    #endregion
}
