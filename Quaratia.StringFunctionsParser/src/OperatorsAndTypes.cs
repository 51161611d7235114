/*
 * Defines the value types an expression node can have and the operators that combine nodes, as
 * shared instances. Each operator's ToString returns its source symbol. BinaryOperator.GetType and
 * UnaryOperator.GetType give the result type of an operation from its operand types, and STOs.cs
 * uses them when it builds operation nodes. Arithmetic operators yield Int unless an operand is
 * Float, comparison and logical operators always yield Boolean, and unary operators pass their
 * operand's type through. The constructors are internal, so code outside this assembly can only
 * use the static instances.
 */
using System;

namespace Quaratia.StringFunctionsParser
{
    /// <summary>
    /// The type of an STO. Unknown is the default (0), which DesiredType starts as.
    /// </summary>
    public enum Type
    {
        Unknown,
        Int,
        Float,
        Boolean,
        /// <summary>
        /// Error is neither Int nor Float, so IsNumeric treats it as non-numeric.
        /// </summary>
        Error
    }

    public abstract class Operator
    {
        /// <summary>
        /// Each subclass returns its operator symbol. Unary and binary plus share "+" and both
        /// minus operators share "-", so the symbol alone does not tell them apart.
        /// </summary>
        public abstract string ToString();
    }

    public abstract class BinaryOperator : Operator
    {
        /// <summary>
        /// Defaults to true for the arithmetic operators. The comparison and logical subclasses
        /// override it to false, which makes GetType return Boolean for them.
        /// </summary>
        protected virtual bool Numeric { get { return true; } }

        /// <summary>
        /// Shared instances, one per binary operator.
        /// </summary>
        public static readonly AdditionOperator ADDITION = new AdditionOperator();
        public static readonly SubtractionOperator SUBTRACTION = new SubtractionOperator();
        public static readonly MultiplicationOperator MULTIPLICATION = new MultiplicationOperator();
        public static readonly DivisionOperator DIVISION = new DivisionOperator();
        public static readonly ModulusOperator MODULUS = new ModulusOperator();
        public static readonly EqualOperator EQUAL = new EqualOperator();
        public static readonly NotEqualOperator NOT_EQUAL = new NotEqualOperator();
        public static readonly LessThanOperator LESS_THAN = new LessThanOperator();
        public static readonly LessThanEqualOperator LESS_THAN_EQUAL = new LessThanEqualOperator();
        public static readonly GreaterThanOperator GREATER_THAN = new GreaterThanOperator();
        public static readonly GreaterThanEqualOperator GREATER_THAN_EQUAL = new GreaterThanEqualOperator();
        public static readonly AndOperator AND = new AndOperator();
        public static readonly OrOperator OR = new OrOperator();

        /// <summary>
        /// For example, Int + Float gives Float, Int + Int gives Int, Int &lt; Float gives Boolean.
        /// Only Float is checked, so Unknown + Int or Boolean + Int also gives Int.
        /// </summary>
        public Type GetType(STO left, STO right)
        {
            // Non-numeric operators ignore the operand types entirely.
            if (!Numeric) return Type.Boolean;
            if (left.Type != Type.Float && right.Type != Type.Float) return Type.Int;
            return Type.Float;
        }
    }

    public class AdditionOperator : BinaryOperator
    {
        internal AdditionOperator() { }

        public override string ToString()
        {
            return "+";
        }
    }

    public class SubtractionOperator : BinaryOperator
    {
        internal SubtractionOperator() { }

        public override string ToString()
        {
            return "-";
        }
    }

    public class MultiplicationOperator : BinaryOperator
    {
        internal MultiplicationOperator() { }

        public override string ToString()
        {
            return "*";
        }
    }

    public class DivisionOperator : BinaryOperator
    {
        internal DivisionOperator() { }

        public override string ToString()
        {
            return "/";
        }
    }

    public class ModulusOperator : BinaryOperator
    {
        internal ModulusOperator() { }

        public override string ToString()
        {
            return "%";
        }
    }

    public class EqualOperator : BinaryOperator
    {
        internal EqualOperator() { }

        /// <summary>
        /// Equality compares but yields a Boolean, whatever the operand types are.
        /// </summary>
        protected override bool Numeric { get { return false; } }

        public override string ToString()
        {
            return "==";
        }
    }

    public class NotEqualOperator : BinaryOperator
    {
        internal NotEqualOperator() { }

        protected override bool Numeric { get { return false; } }

        public override string ToString()
        {
            return "!=";
        }
    }

    public class LessThanOperator : BinaryOperator
    {
        internal LessThanOperator() { }

        protected override bool Numeric { get { return false; } }
        public override string ToString()
        {
            return "<";
        }
    }

    public class LessThanEqualOperator : BinaryOperator
    {
        internal LessThanEqualOperator() { }

        protected override bool Numeric { get { return false; } }
        public override string ToString()
        {
            return "<=";
        }
    }

    public class GreaterThanOperator : BinaryOperator
    {
        internal GreaterThanOperator() { }

        protected override bool Numeric { get { return false; } }
        public override string ToString()
        {
            return ">";
        }
    }

    public class GreaterThanEqualOperator : BinaryOperator
    {
        internal GreaterThanEqualOperator() { }

        protected override bool Numeric { get { return false; } }
        public override string ToString()
        {
            return ">=";
        }
    }

    public class AndOperator : BinaryOperator
    {
        internal AndOperator() { }

        /// <summary>
        /// Logical operators are also marked non-numeric, so their result type is Boolean. The
        /// operand types are not checked here.
        /// </summary>
        protected override bool Numeric { get { return false; } }
        public override string ToString()
        {
            return "&&";
        }
    }

    public class OrOperator : BinaryOperator
    {
        internal OrOperator() { }

        protected override bool Numeric { get { return false; } }
        public override string ToString()
        {
            return "||";
        }
    }

    public abstract class UnaryOperator : Operator
    {
        /// <summary>
        /// Shared instances, one per unary operator.
        /// </summary>
        public static readonly PositiveOperator POSITIVE = new PositiveOperator();
        public static readonly NegativeOperator NEGATIVE = new NegativeOperator();
        public static readonly NotOperator NOT = new NotOperator();

        /// <summary>
        /// The result type is the operand's type unchanged. For example, negating an Int gives Int.
        /// This holds for NOT too, so ! applied to an Int node reports Int.
        /// </summary>
        public Type GetType(STO sto)
        {
            return sto.Type;
        }
    }

    public class PositiveOperator : UnaryOperator
    {
        internal PositiveOperator() { }

        public override string ToString()
        {
            return "+";
        }
    }

    public class NegativeOperator : UnaryOperator
    {
        internal NegativeOperator() { }

        public override string ToString()
        {
            return "-";
        }
    }

    public class NotOperator : UnaryOperator
    {
        internal NotOperator() { }

        public override string ToString()
        {
            return "!";
        }
    }

    public static class TypeExtensions
    {
        /// <summary>
        /// Only Int and Float count as numeric. Unknown, Boolean and Error do not. STO.ToString
        /// uses this to decide whether to wrap a value in GetNum.
        /// </summary>
        public static bool IsNumeric(this Type type)
        {
            return type == Type.Int || type == Type.Float;
        }
    }
}
