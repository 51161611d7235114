/*
 * Defines the token, terminal and nonterminal unions and the reduction actions of a table-driven
 * parser that turns a token stream into a Tokens.expr tree. start and engine build a Tables<token>
 * from the ParserTables arrays plus tagOfToken and _fsyacc_dataOfToken, and Interpret pulls tokens
 * from the supplied lexer. On each reduction the interpreter calls the action at that production's
 * index in _fsyacc_reductions. The action reads right-hand-side values by position through
 * IParseState.GetInput and returns a new node, a list or the value unchanged. Production 0 ends
 * the parse by throwing Accept with the finished tree, so production indexes must line up across
 * prodIdxToNonTerminal, the reductions array and the tables.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Text;
using Microsoft.FSharp.Text.Lexing;
using Microsoft.FSharp.Text.Parsing;

/// <summary>
/// Static container for the token types, the comparison and hashing helpers, the reduction actions
/// and the table accessors. Nothing here is instantiated, and the explicit static constructor at
/// the end runs before the first access to one of Parser's own static members.
/// </summary>
[CompilationMappingAttribute(SourceConstructFlags.Module)]
public static class Parser
{
    /// <summary>
    /// Union of the 26 lexer token kinds. The 19 kinds without data (tags 0 to 18) are shared
    /// singleton instances of this class itself. The 7 kinds with data (tags 19 to 25) are the
    /// nested subclasses further down, each holding one readonly item. Equality, ordering and
    /// hashing look at the tag first and only inspect the item when both tags match.
    /// </summary>
    [Serializable]
    [DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [CompilationMappingAttribute(SourceConstructFlags.SumType)]
    public class token : IEquatable<Parser.token>, System.Collections.IStructuralEquatable, IComparable<Parser.token>, IComparable, System.Collections.IStructuralComparable
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        [DebuggerNonUserCodeAttribute]
        internal token(int _tag)
          : base()
        {
            this._tag = _tag;
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_EOF = new token(_tags.EOF);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 0)]
        public static token EOF
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_EOF; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsEOF
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.EOF;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_LPAREN = new token(_tags.LPAREN);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 1)]
        public static token LPAREN
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_LPAREN; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsLPAREN
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.LPAREN;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_RPAREN = new token(_tags.RPAREN);

        /// <summary>
        /// As with every nullary case, the union index in the attribute (2 here) must match the
        /// constant in _tags, because the F# runtime and this C# code both rely on that number.
        /// </summary>
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 2)]
        public static token RPAREN
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_RPAREN; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsRPAREN
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.RPAREN;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_DOT = new token(_tags.DOT);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 3)]
        public static token DOT
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_DOT; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsDOT
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.DOT;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_COMMA = new token(_tags.COMMA);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 4)]
        public static token COMMA
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_COMMA; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsCOMMA
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.COMMA;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_NOT = new token(_tags.NOT);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 5)]
        public static token NOT
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_NOT; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNOT
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NOT;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_EQ = new token(_tags.EQ);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 6)]
        public static token EQ
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_EQ; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsEQ
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.EQ;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_NEQ = new token(_tags.NEQ);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 7)]
        public static token NEQ
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_NEQ; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNEQ
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NEQ;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_LT = new token(_tags.LT);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 8)]
        public static token LT
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_LT; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsLT
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.LT;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_LTE = new token(_tags.LTE);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 9)]
        public static token LTE
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_LTE; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsLTE
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.LTE;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_GT = new token(_tags.GT);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 10)]
        public static token GT
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_GT; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsGT
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.GT;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_GTE = new token(_tags.GTE);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 11)]
        public static token GTE
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_GTE; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsGTE
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.GTE;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_AND = new token(_tags.AND);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 12)]
        public static token AND
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_AND; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsAND
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.AND;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_OR = new token(_tags.OR);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 13)]
        public static token OR
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_OR; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsOR
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.OR;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_PLUS = new token(_tags.PLUS);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 14)]
        public static token PLUS
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_PLUS; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsPLUS
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.PLUS;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_MINUS = new token(_tags.MINUS);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 15)]
        public static token MINUS
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_MINUS; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsMINUS
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.MINUS;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_TIMES = new token(_tags.TIMES);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 16)]
        public static token TIMES
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_TIMES; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTIMES
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TIMES;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_DIVIDE = new token(_tags.DIVIDE);

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 17)]
        public static token DIVIDE
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_DIVIDE; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsDIVIDE
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.DIVIDE;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly token _unique_MODULO = new token(_tags.MODULO);

        /// <summary>
        /// MODULO is the last nullary case; TokenHash's default branch hashes tags 0 through this
        /// one (18) to the tag itself, so a MODULO token hashes to 18.
        /// </summary>
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 18)]
        public static token MODULO
        {
            [DebuggerNonUserCodeAttribute]
            get
            { return _unique_MODULO; }
        }

        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsMODULO
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.MODULO;
                }
            }
        }

        /// <summary>
        /// Tag constants for all 26 cases. The values double as the CompilationMapping case
        /// indexes, as the terminal indexes returned by tagOfToken and as the first 26 inputs
        /// accepted by tokenTagToTokenId, so renumbering one constant breaks all three places.
        /// </summary>
        internal class _tags
        {
            public const int EOF = 0;
            public const int LPAREN = 1;
            public const int RPAREN = 2;
            public const int DOT = 3;
            public const int COMMA = 4;
            public const int NOT = 5;
            public const int EQ = 6;
            public const int NEQ = 7;
            public const int LT = 8;
            public const int LTE = 9;
            public const int GT = 10;
            public const int GTE = 11;
            public const int AND = 12;
            public const int OR = 13;
            public const int PLUS = 14;
            public const int MINUS = 15;
            public const int TIMES = 16;
            public const int DIVIDE = 17;
            public const int MODULO = 18;
            /// <summary>
            /// From 19 upward every case carries a payload and is a subclass; CompareTokens,
            /// TokenHash and _fsyacc_dataOfToken cast by tag and rely on tag 19 always being a
            /// BOOLEAN object.
            /// </summary>
            public const int BOOLEAN = 19;
            public const int FLOAT = 20;
            public const int INT = 21;
            public const int ID = 22;
            public const int ITEM = 23;
            public const int TARGET_ITEM = 24;
            /// <summary>
            /// 25 is the highest tag a token object can carry; terminal indexes above it in the
            /// tables belong to terminals with no token case.
            /// </summary>
            public const int STRING = 25;
        }
        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                return _tag;
            }
        }
        /// <summary>
        /// Formats the token with the F# structured %A printer; the DebuggerDisplay attribute calls
        /// it, and its nq specifier shows the text without quotes.
        /// </summary>
        [SpecialName]
        [System.Diagnostics.DebuggerNonUserCode]
        internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<token, string>>(new PrintfFormat<FSharpFunc<token, string>, Unit, string, string, string>("%+0.8A")).Invoke(this); }

        /// <summary>
        /// Payload case for tag 19. Its item is boxed as a bool by _fsyacc_dataOfToken and unboxed
        /// again by BooleanExpr with a direct (bool) cast.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxyAttribute(typeof(BooleanDebugProxy))]
        [DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        public class BOOLEAN : Parser.token
        {
            /// <summary>
            /// Readonly, so the value cannot change after construction, which keeps hash codes and
            /// comparisons stable while a token is stored in a hashed or sorted collection.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly bool item;
            [CompilationMappingAttribute(SourceConstructFlags.Field, 19, 0)]
            [DebuggerNonUserCodeAttribute]
            public bool Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return item;
                }
            }

            /// <summary>
            /// Passes tag 19 to the base constructor so Tag and IsBOOLEAN recognise the subclass;
            /// the internal access makes NewBOOLEAN the public way in.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal BOOLEAN(bool item) : base(_tags.BOOLEAN) { this.item = item; }
        }

        /// <summary>
        /// Allocates a new object per call, unlike the nullary cases, so two BOOLEAN true tokens
        /// are equal by Equals but are different references.
        /// </summary>
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 19)]
        public static token NewBOOLEAN(bool item) { return new BOOLEAN(item); }
        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsBOOLEAN { [DebuggerNonUserCodeAttribute] get { return Tag == Parser.token._tags.BOOLEAN; } }

        /// <summary>
        /// The debugger shows this proxy in place of a BOOLEAN, exposing only Item while the raw
        /// fields marked DebuggerBrowsable Never stay hidden.
        /// </summary>
        [SpecialName]
        internal class BooleanDebugProxy
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal BOOLEAN _obj;
            [DebuggerNonUserCodeAttribute]
            public BooleanDebugProxy(BOOLEAN obj)
            {
                _obj = obj;
            }
            [CompilationMappingAttribute(SourceConstructFlags.Field, 19, 0)]
            [DebuggerNonUserCodeAttribute]
            public bool Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return _obj.item;
                }
            }
        }

        /// <summary>
        /// Tag 20. A double can be NaN, which is why the two equality paths of token behave
        /// differently for this case: see TokenEqualsNanAware and TokenStructurallyEquals.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxyAttribute(typeof(FloatDebugProxy))]
        [DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        public class FLOAT : Parser.token
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly double item;
            [CompilationMappingAttribute(SourceConstructFlags.Field, 20, 0)]
            [DebuggerNonUserCodeAttribute]
            public double Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return item;
                }
            }

            [DebuggerNonUserCodeAttribute]
            internal FLOAT(double item) : base(_tags.FLOAT) { this.item = item; }
        }

        /// <summary>
        /// Any double is stored as given, including NaN and the infinities; FloatExpr later unboxes
        /// it with a direct (double) cast.
        /// </summary>
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 20)]
        public static token NewFLOAT(double item) { return new FLOAT(item); }
        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsFLOAT { [DebuggerNonUserCodeAttribute] get { return Tag == Parser.token._tags.FLOAT; } }

        [SpecialName]
        internal class FloatDebugProxy
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal FLOAT _obj;
            [DebuggerNonUserCodeAttribute]
            public FloatDebugProxy(FLOAT obj)
            {
                _obj = obj;
            }
            [CompilationMappingAttribute(SourceConstructFlags.Field, 20, 0)]
            [DebuggerNonUserCodeAttribute]
            public double Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return _obj.item;
                }
            }
        }

        /// <summary>
        /// Tag 21. IntExpr unboxes the item with an (int) cast, so _fsyacc_dataOfToken must keep
        /// boxing exactly an int for this case.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxyAttribute(typeof(IntDebugProxy))]
        [DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        public class INT : Parser.token
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly int item;
            [CompilationMappingAttribute(SourceConstructFlags.Field, 21, 0)]
            [DebuggerNonUserCodeAttribute]
            public int Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return item;
                }
            }

            [DebuggerNonUserCodeAttribute]
            internal INT(int item) : base(_tags.INT) { this.item = item; }
        }

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 21)]
        public static token NewINT(int item) { return new INT(item); }
        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsINT { [DebuggerNonUserCodeAttribute] get { return Tag == Parser.token._tags.INT; } }

        [SpecialName]
        internal class IntDebugProxy
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal INT _obj;
            [DebuggerNonUserCodeAttribute]
            public IntDebugProxy(INT obj)
            {
                _obj = obj;
            }
            [CompilationMappingAttribute(SourceConstructFlags.Field, 21, 0)]
            [DebuggerNonUserCodeAttribute]
            public int Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return _obj.item;
                }
            }
        }

        /// <summary>
        /// Tag 22. The string payload is compared ordinally and hashed with string.GetHashCode, and
        /// a null item hashes as 0.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxyAttribute(typeof(IdDebugProxy))]
        [DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        public class ID : Parser.token
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly string item;
            [CompilationMappingAttribute(SourceConstructFlags.Field, 22, 0)]
            [DebuggerNonUserCodeAttribute]
            public string Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return item;
                }
            }

            [DebuggerNonUserCodeAttribute]
            internal ID(string item) : base(_tags.ID) { this.item = item; }
        }

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 22)]
        public static token NewID(string item) { return new ID(item); }
        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsID { [DebuggerNonUserCodeAttribute] get { return Tag == Parser.token._tags.ID; } }

        [SpecialName]
        internal class IdDebugProxy
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal ID _obj;
            [DebuggerNonUserCodeAttribute]
            public IdDebugProxy(ID obj)
            {
                _obj = obj;
            }
            [CompilationMappingAttribute(SourceConstructFlags.Field, 22, 0)]
            [DebuggerNonUserCodeAttribute]
            public string Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return _obj.item;
                }
            }
        }

        /// <summary>
        /// Tag 23, with the same storage and comparison rules as ID but a different tag, so an ITEM
        /// and an ID with the same text are never equal and ITEM sorts after ID.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxyAttribute(typeof(ItemDebugProxy))]
        [DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        public class ITEM : Parser.token
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly string item;
            [CompilationMappingAttribute(SourceConstructFlags.Field, 23, 0)]
            [DebuggerNonUserCodeAttribute]
            public string Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return item;
                }
            }

            [DebuggerNonUserCodeAttribute]
            internal ITEM(string item) : base(_tags.ITEM) { this.item = item; }
        }

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 23)]
        public static token NewITEM(string item) { return new ITEM(item); }
        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsITEM { [DebuggerNonUserCodeAttribute] get { return Tag == Parser.token._tags.ITEM; } }

        [SpecialName]
        internal class ItemDebugProxy
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal ITEM _obj;
            [DebuggerNonUserCodeAttribute]
            public ItemDebugProxy(ITEM obj)
            {
                _obj = obj;
            }
            [CompilationMappingAttribute(SourceConstructFlags.Field, 23, 0)]
            [DebuggerNonUserCodeAttribute]
            public string Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return _obj.item;
                }
            }
        }

        /// <summary>
        /// Tag 24. Its string reaches TargetItemExpr, which pairs it with the end position of that
        /// symbol in the input.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxyAttribute(typeof(TargetItemDebugProxy))]
        [DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        public class TARGET_ITEM : Parser.token
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly string item;
            [CompilationMappingAttribute(SourceConstructFlags.Field, 24, 0)]
            [DebuggerNonUserCodeAttribute]
            public string Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return item;
                }
            }

            [DebuggerNonUserCodeAttribute]
            internal TARGET_ITEM(string item) : base(_tags.TARGET_ITEM) { this.item = item; }
        }

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 24)]
        public static token NewTARGET_ITEM(string item) { return new TARGET_ITEM(item); }
        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTARGET_ITEM { [DebuggerNonUserCodeAttribute] get { return Tag == Parser.token._tags.TARGET_ITEM; } }

        [SpecialName]
        internal class TargetItemDebugProxy
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal TARGET_ITEM _obj;
            [DebuggerNonUserCodeAttribute]
            public TargetItemDebugProxy(TARGET_ITEM obj)
            {
                _obj = obj;
            }
            [CompilationMappingAttribute(SourceConstructFlags.Field, 24, 0)]
            [DebuggerNonUserCodeAttribute]
            public string Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return _obj.item;
                }
            }
        }

        /// <summary>
        /// Tag 25, the last case. StringExpr turns its item into a Tokens.expr String node without
        /// checking for null.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxyAttribute(typeof(StringDebugProxy))]
        [DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        public class STRING : Parser.token
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly string item;
            [CompilationMappingAttribute(SourceConstructFlags.Field, 25, 0)]
            [DebuggerNonUserCodeAttribute]
            public string Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return item;
                }
            }

            [DebuggerNonUserCodeAttribute]
            internal STRING(string item) : base(_tags.STRING) { this.item = item; }
        }

        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 25)]
        public static token NewSTRING(string item) { return new STRING(item); }
        [DebuggerNonUserCodeAttribute]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsSTRING { [DebuggerNonUserCodeAttribute] get { return Tag == Parser.token._tags.STRING; } }

        [SpecialName]
        internal class StringDebugProxy
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal STRING _obj;
            [DebuggerNonUserCodeAttribute]
            public StringDebugProxy(STRING obj)
            {
                _obj = obj;
            }
            [CompilationMappingAttribute(SourceConstructFlags.Field, 25, 0)]
            [DebuggerNonUserCodeAttribute]
            public string Item
            {
                [DebuggerNonUserCodeAttribute]
                get
                {
                    return _obj.item;
                }
            }
        }

        /// <summary>
        /// Orders by tag first: PLUS (14) against EOF (0) gives 14, and INT (21) against FLOAT (20)
        /// gives 1. Only when tags match does CompareTokens inspect the payload. A null argument
        /// sorts before any token, so the result is 1. The result is a signed tag difference, not
        /// just -1, 0 or 1.
        /// </summary>
        public int CompareTo(token obj) { return (this == null) ? ((obj == null) ? 0 : -1) : ((obj == null) ? 1 : (this._tag == obj._tag ? Parser.CompareTokens(this, obj, null) : this._tag - obj._tag)); }

        /// <summary>
        /// The cast throws InvalidCastException for a non-token object; a null object becomes a
        /// null token and yields 1.
        /// </summary>
        public int CompareTo(object obj) { return this.CompareTo((token)obj); }

        /// <summary>
        /// Same tag-first order, but payload comparison goes through CompareTokensWithComparer, so
        /// the supplied comparer decides the NaN fallback for FLOAT tokens.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) { token objCast = (token)obj; return (this == null) ? ((objCast == null) ? 0 : -1) : ((objCast == null) ? 1 : (this._tag == objCast._tag ? Parser.CompareTokensWithComparer(comp, this, objCast, null) : this._tag - objCast._tag)); }

        /// <summary>
        /// Delegates to TokenHash: nullary tokens hash to their tag, and payload tokens mix the tag
        /// with a hash of the item.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) { return (this == null) ? 0 : Parser.TokenHash(comp, this, null); }

        /// <summary>
        /// Sealed, so all subclasses share one hash scheme. F#'s generic equality comparer only
        /// matters for the FLOAT payload, the one case TokenHash hashes through the comparer.
        /// </summary>
        public sealed override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }

        /// <summary>
        /// Structural equality: tokens with different tags are unequal without looking at payloads,
        /// and same-tag tokens go through TokenStructurallyEquals, which treats two NaN FLOAT
        /// payloads as unequal. A non-token object gives false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp) { token that = obj as token; return (this == null) ? (obj == null) : (that == null) ? false : (this._tag == that._tag ? Parser.TokenStructurallyEquals(this, that, null) : false); }

        /// <summary>
        /// IEquatable path, also used by the sealed Equals(object). It goes through
        /// TokenEqualsNanAware, so two FLOAT tokens holding NaN are equal here, while the
        /// IStructuralEquatable overload reports them unequal.
        /// </summary>
        public bool Equals(token obj) { return (this == null) ? (obj == null) : (obj == null) ? false : (this._tag == obj._tag ? Parser.TokenEqualsNanAware(this, obj, null) : false); }

        /// <summary>
        /// A non-token argument, including null, returns false before the typed overload runs.
        /// </summary>
        public sealed override bool Equals(object obj) { token tokenThatObj = obj as token; return (tokenThatObj == null) ? false : this.Equals(tokenThatObj); }
    }

    /// <summary>
    /// Payload comparison for two tokens already known to share a tag; the casts depend on that, so
    /// mixed tags would throw InvalidCastException. Nullary tags fall to the default and compare as
    /// 0.
    /// </summary>
    internal static int CompareTokens(token @this, token obj, Unit unitVar)
    {
        switch (@this.Tag)
        {
            case token._tags.BOOLEAN:
                {
                    bool left = ((token.BOOLEAN)@this).item;
                    bool right = ((token.BOOLEAN)obj).item;
                    // false counts as 0 and true as 1, so false sorts first: comparing false with
                    // true gives -1, and true with false gives 1.
                    return ((left ? 1 : 0) < (right ? 1 : 0)) ? -1 : (((left ? 1 : 0) > (right ? 1 : 0)) ? 1 : 0);
                }
            case token._tags.FLOAT:
                {
                    // F#'s generic comparer is fetched here but only used by the NaN fallback in
                    // the return below.
                    IComparer comparer = LanguagePrimitives.GenericComparer;
                    double left = ((token.FLOAT)@this).item;
                    double right = ((token.FLOAT)obj).item;
                    // The three ordinary outcomes cover every pair of non-NaN doubles; the generic
                    // comparison runs only when at least one side is NaN, letting F# decide where
                    // NaN sorts.
                    return (left < right) ? -1 : ((left > right) ? 1 : ((left == right) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, left, right)));
                }
            case token._tags.INT:
                {
                    int left = ((token.INT)@this).item;
                    int right = ((token.INT)obj).item;
                    // Explicit comparisons instead of subtraction, so extreme operands such as
                    // int.MinValue against int.MaxValue cannot overflow into a result with the
                    // wrong sign.
                    return (left < right) ? -1 : ((left > right) ? 1 : 0);
                }
            case token._tags.ID:
                // Ordinal comparison by UTF-16 code unit, so the order does not depend on the
                // current culture: "B" sorts before "a" because 66 is less than 97.
                return string.CompareOrdinal(((token.ID)@this).item, ((token.ID)obj).item);
            case token._tags.ITEM:
                return string.CompareOrdinal(((token.ITEM)@this).item, ((token.ITEM)obj).item);
            case token._tags.TARGET_ITEM:
                return string.CompareOrdinal(((token.TARGET_ITEM)@this).item, ((token.TARGET_ITEM)obj).item);
            case token._tags.STRING:
                return string.CompareOrdinal(((token.STRING)@this).item, ((token.STRING)obj).item);
            // Nullary tokens with the same tag carry nothing else, so they compare equal.
            default:
                return 0;
        }
    }

    /// <summary>
    /// Same cases as CompareTokens; the only difference is that the FLOAT NaN fallback uses the
    /// caller's comparer instead of LanguagePrimitives.GenericComparer.
    /// </summary>
    internal static int CompareTokensWithComparer(IComparer comp, token @this, token objCast, Unit unitVar)
    {
        switch (@this.Tag)
        {
            case token._tags.BOOLEAN:
                {
                    bool left = ((token.BOOLEAN)@this).item;
                    bool right = ((token.BOOLEAN)objCast).item;
                    return ((left ? 1 : 0) < (right ? 1 : 0)) ? -1 : (((left ? 1 : 0) > (right ? 1 : 0)) ? 1 : 0);
                }
            case token._tags.FLOAT:
                {
                    double left = ((token.FLOAT)@this).item;
                    double right = ((token.FLOAT)objCast).item;
                    // comp is reached only when a NaN is involved; for ordinary doubles the result
                    // matches CompareTokens exactly.
                    return (left < right) ? -1 : ((left > right) ? 1 : ((left == right) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, left, right)));
                }
            case token._tags.INT:
                {
                    int left = ((token.INT)@this).item;
                    int right = ((token.INT)objCast).item;
                    return (left < right) ? -1 : ((left > right) ? 1 : 0);
                }
            case token._tags.ID:
                return string.CompareOrdinal(((token.ID)@this).item, ((token.ID)objCast).item);
            case token._tags.ITEM:
                return string.CompareOrdinal(((token.ITEM)@this).item, ((token.ITEM)objCast).item);
            case token._tags.TARGET_ITEM:
                return string.CompareOrdinal(((token.TARGET_ITEM)@this).item, ((token.TARGET_ITEM)objCast).item);
            case token._tags.STRING:
                return string.CompareOrdinal(((token.STRING)@this).item, ((token.STRING)objCast).item);
            default:
                return 0;
        }
    }

    /// <summary>
    /// Mixes the tag with the payload: result = constant + payload hash + (tag &lt;&lt; 6) + (tag
    /// &gt;&gt; 2), computed unchecked so overflow wraps. For INT 7 (tag 21): 1344 + 5 + 7 = 1356,
    /// and -1640531527 + 1356 = -1640530171.
    /// </summary>
    internal static int TokenHash(IEqualityComparer comp, token @this, Unit unitVar)
    {
        // Starts from the tag, so tokens of different kinds with equal payloads, such as ID "x"
        // and ITEM "x", still get different hashes in most cases.
        int hash = @this.Tag;
        switch (@this.Tag)
        {
            case token._tags.BOOLEAN:
                // Booleans contribute 0 or 1. BOOLEAN true (tag 19) gives 1216 + 4 + 1 = 1221, and
                // -1640531527 + 1221 = -1640530306.
                return unchecked(-1640531527 + ((((token.BOOLEAN)@this).item ? 1 : 0) + ((hash << 6) + (hash >> 2))));
            case token._tags.FLOAT:
                // The double is hashed through the supplied comparer, so the hash follows that
                // comparer's rules for the value, NaN included.
                return unchecked(-1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, ((token.FLOAT)@this).item) + ((hash << 6) + (hash >> 2))));
            case token._tags.INT:
                return unchecked(-1640531527 + (((token.INT)@this).item + ((hash << 6) + (hash >> 2))));
            case token._tags.ID:
                {
                    string text = ((token.ID)@this).item;
                    // A null string contributes 0 instead of throwing; a null item and a string
                    // whose own hash is 0 collide but remain unequal under Equals.
                    return unchecked(-1640531527 + ((text != null ? text.GetHashCode() : 0) + ((hash << 6) + (hash >> 2))));
                }
            case token._tags.ITEM:
                {
                    string text = ((token.ITEM)@this).item;
                    return unchecked(-1640531527 + ((text != null ? text.GetHashCode() : 0) + ((hash << 6) + (hash >> 2))));
                }
            case token._tags.TARGET_ITEM:
                {
                    string text = ((token.TARGET_ITEM)@this).item;
                    return unchecked(-1640531527 + ((text != null ? text.GetHashCode() : 0) + ((hash << 6) + (hash >> 2))));
                }
            case token._tags.STRING:
                {
                    string text = ((token.STRING)@this).item;
                    return unchecked(-1640531527 + ((text != null ? text.GetHashCode() : 0) + ((hash << 6) + (hash >> 2))));
                }
            default:
                // Nullary tokens hash to their own tag, 0 through 18, so PLUS gives 14; any other
                // tag reaching this branch gives 0.
                return (hash >= token._tags.EOF && hash <= token._tags.MODULO) ? hash : 0;
        }
    }

    /// <summary>
    /// Same-tag payload equality for the IStructuralEquatable overload. Doubles use plain ==, so a
    /// NaN never equals anything here. Strings use the static string.Equals, which is ordinal and
    /// treats two nulls as equal.
    /// </summary>
    internal static bool TokenStructurallyEquals(token @this, token that, Unit unitVar)
    {
        switch (@this.Tag)
        {
            case token._tags.BOOLEAN:
                return ((token.BOOLEAN)@this).item == ((token.BOOLEAN)that).item;
            case token._tags.FLOAT:
                return ((token.FLOAT)@this).item == ((token.FLOAT)that).item;
            case token._tags.INT:
                return ((token.INT)@this).item == ((token.INT)that).item;
            case token._tags.ID:
                return string.Equals(((token.ID)@this).item, ((token.ID)that).item);
            case token._tags.ITEM:
                return string.Equals(((token.ITEM)@this).item, ((token.ITEM)that).item);
            case token._tags.TARGET_ITEM:
                return string.Equals(((token.TARGET_ITEM)@this).item, ((token.TARGET_ITEM)that).item);
            case token._tags.STRING:
                return string.Equals(((token.STRING)@this).item, ((token.STRING)that).item);
            default:
                // Nullary tokens of one tag carry nothing else, so they are always equal.
                return true;
        }
    }

    /// <summary>
    /// Same-tag payload equality for IEquatable&lt;token&gt;.Equals; it differs from
    /// TokenStructurallyEquals only in the FLOAT branch.
    /// </summary>
    internal static bool TokenEqualsNanAware(token @this, token obj, Unit unitVar)
    {
        switch (@this.Tag)
        {
            case token._tags.BOOLEAN:
                return ((token.BOOLEAN)@this).item == ((token.BOOLEAN)obj).item;
            case token._tags.FLOAT:
                {
                    double left = ((token.FLOAT)@this).item;
                    double right = ((token.FLOAT)obj).item;
                    // Two NaNs count as equal so that Equals is reflexive for a FLOAT NaN token;
                    // without this branch t.Equals(t) would be false, and a hash-based lookup
                    // would never find that token again.
                    if (double.IsNaN(left) && double.IsNaN(right))
                    {
                        return true;
                    }
                    // Otherwise plain ==, so 0.0 and -0.0 compare equal and any two distinct
                    // numbers compare unequal.
                    return left == right;
                }
            case token._tags.INT:
                return ((token.INT)@this).item == ((token.INT)obj).item;
            case token._tags.ID:
                return string.Equals(((token.ID)@this).item, ((token.ID)obj).item);
            case token._tags.ITEM:
                return string.Equals(((token.ITEM)@this).item, ((token.ITEM)obj).item);
            case token._tags.TARGET_ITEM:
                return string.Equals(((token.TARGET_ITEM)@this).item, ((token.TARGET_ITEM)obj).item);
            case token._tags.STRING:
                return string.Equals(((token.STRING)@this).item, ((token.STRING)obj).item);
            default:
                return true;
        }
    }

    /// <summary>
    /// Hash helper for tokenId: tags 0 through 27 hash to themselves and anything else to 0, so
    /// TOKEN_error hashes to 27.
    /// </summary>
    internal static int TokenIdToIndex(tokenId @this, Unit unitVar)
    {
        int tag = @this.Tag;
        return (tag >= tokenId._tags.TOKEN_EOF && tag <= tokenId._tags.TOKEN_error) ? tag : 0;
    }

    /// <summary>
    /// Union of the 28 terminal identities: one per token case (0 to 25), plus end_of_input (26)
    /// and error (27). Every case is a nullary singleton, so comparison, equality and hashing all
    /// reduce to the tag.
    /// </summary>
    [Serializable]
    [DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [CompilationMappingAttribute(SourceConstructFlags.SumType)]
    public class tokenId : IEquatable<tokenId>, System.Collections.IStructuralEquatable, IComparable<tokenId>, IComparable, System.Collections.IStructuralComparable
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        [DebuggerNonUserCodeAttribute]
        internal tokenId(int _tag) : base() { this._tag = _tag; }

        /// <summary>
        /// Cases are declared from error down to EOF, but each singleton takes its tag from _tags,
        /// so declaration order has no effect on numbering or ordering.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_error = new tokenId(_tags.TOKEN_error);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 27)]
        public static tokenId TOKEN_error { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_error; } }

        /// <summary>
        /// Numbers 0 to 25 follow token._tags, so a token's Tag names its tokenId; the last two
        /// have no token case.
        /// </summary>
        internal class _tags
        {
            public const int TOKEN_EOF = 0;
            public const int TOKEN_LPAREN = 1;
            public const int TOKEN_RPAREN = 2;
            public const int TOKEN_DOT = 3;
            public const int TOKEN_COMMA = 4;
            public const int TOKEN_NOT = 5;
            public const int TOKEN_EQ = 6;
            public const int TOKEN_NEQ = 7;
            public const int TOKEN_LT = 8;
            public const int TOKEN_LTE = 9;
            public const int TOKEN_GT = 10;
            public const int TOKEN_GTE = 11;
            public const int TOKEN_AND = 12;
            public const int TOKEN_OR = 13;
            public const int TOKEN_PLUS = 14;
            public const int TOKEN_MINUS = 15;
            public const int TOKEN_TIMES = 16;
            public const int TOKEN_DIVIDE = 17;
            public const int TOKEN_MODULO = 18;
            public const int TOKEN_BOOLEAN = 19;
            public const int TOKEN_FLOAT = 20;
            public const int TOKEN_INT = 21;
            public const int TOKEN_ID = 22;
            public const int TOKEN_ITEM = 23;
            public const int TOKEN_TARGET_ITEM = 24;
            public const int TOKEN_STRING = 25;
            /// <summary>
            /// Tag 26 here, while tokenTagToTokenId returns this case for table index 28; the
            /// tokenId tag and the table index differ for this terminal and for TOKEN_error.
            /// </summary>
            public const int TOKEN_end_of_input = 26;
            public const int TOKEN_error = 27;
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_error
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_error;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_end_of_input = new tokenId(_tags.TOKEN_end_of_input);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 26)]
        public static tokenId TOKEN_end_of_input { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_end_of_input; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_end_of_input
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_end_of_input;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_STRING = new tokenId(_tags.TOKEN_STRING);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 25)]
        public static tokenId TOKEN_STRING { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_STRING; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_STRING
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_STRING;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_TARGET_ITEM = new tokenId(_tags.TOKEN_TARGET_ITEM);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 24)]
        public static tokenId TOKEN_TARGET_ITEM { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_TARGET_ITEM; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_TARGET_ITEM
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_TARGET_ITEM;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_ITEM = new tokenId(_tags.TOKEN_ITEM);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 23)]
        public static tokenId TOKEN_ITEM { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_ITEM; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_ITEM
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_ITEM;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_ID = new tokenId(_tags.TOKEN_ID);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 22)]
        public static tokenId TOKEN_ID { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_ID; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_ID
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_ID;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_INT = new tokenId(_tags.TOKEN_INT);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 21)]
        public static tokenId TOKEN_INT { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_INT; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_INT
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_INT;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_FLOAT = new tokenId(_tags.TOKEN_FLOAT);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 20)]
        public static tokenId TOKEN_FLOAT { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_FLOAT; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_FLOAT
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_FLOAT;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_BOOLEAN = new tokenId(_tags.TOKEN_BOOLEAN);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 19)]
        public static tokenId TOKEN_BOOLEAN { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_BOOLEAN; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_BOOLEAN
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_BOOLEAN;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_MODULO = new tokenId(_tags.TOKEN_MODULO);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 18)]
        public static tokenId TOKEN_MODULO { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_MODULO; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_MODULO
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_MODULO;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_DIVIDE = new tokenId(_tags.TOKEN_DIVIDE);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 17)]
        public static tokenId TOKEN_DIVIDE { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_DIVIDE; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_DIVIDE
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_DIVIDE;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_TIMES = new tokenId(_tags.TOKEN_TIMES);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 16)]
        public static tokenId TOKEN_TIMES { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_TIMES; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_TIMES
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_TIMES;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_MINUS = new tokenId(_tags.TOKEN_MINUS);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 15)]
        public static tokenId TOKEN_MINUS { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_MINUS; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_MINUS
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_MINUS;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_PLUS = new tokenId(_tags.TOKEN_PLUS);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 14)]
        public static tokenId TOKEN_PLUS { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_PLUS; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_PLUS
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_PLUS;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_OR = new tokenId(_tags.TOKEN_OR);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 13)]
        public static tokenId TOKEN_OR { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_OR; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_OR
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_OR;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_AND = new tokenId(_tags.TOKEN_AND);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 12)]
        public static tokenId TOKEN_AND { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_AND; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_AND
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_AND;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_GTE = new tokenId(_tags.TOKEN_GTE);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 11)]
        public static tokenId TOKEN_GTE { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_GTE; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_GTE
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_GTE;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_GT = new tokenId(_tags.TOKEN_GT);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 10)]
        public static tokenId TOKEN_GT { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_GT; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_GT
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_GT;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_LTE = new tokenId(_tags.TOKEN_LTE);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 9)]
        public static tokenId TOKEN_LTE { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_LTE; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_LTE
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_LTE;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_LT = new tokenId(_tags.TOKEN_LT);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 8)]
        public static tokenId TOKEN_LT { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_LT; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_LT
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_LT;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_NEQ = new tokenId(_tags.TOKEN_NEQ);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 7)]
        public static tokenId TOKEN_NEQ { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_NEQ; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_NEQ
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_NEQ;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_EQ = new tokenId(_tags.TOKEN_EQ);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 6)]
        public static tokenId TOKEN_EQ { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_EQ; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_EQ
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_EQ;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_NOT = new tokenId(_tags.TOKEN_NOT);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 5)]
        public static tokenId TOKEN_NOT { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_NOT; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_NOT
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_NOT;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_COMMA = new tokenId(_tags.TOKEN_COMMA);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 4)]
        public static tokenId TOKEN_COMMA { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_COMMA; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_COMMA
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_COMMA;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_DOT = new tokenId(_tags.TOKEN_DOT);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 3)]
        public static tokenId TOKEN_DOT { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_DOT; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_DOT
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_DOT;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_RPAREN = new tokenId(_tags.TOKEN_RPAREN);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 2)]
        public static tokenId TOKEN_RPAREN { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_RPAREN; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_RPAREN
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_RPAREN;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_LPAREN = new tokenId(_tags.TOKEN_LPAREN);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 1)]
        public static tokenId TOKEN_LPAREN { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_LPAREN; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_LPAREN
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_LPAREN;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly tokenId _unique_TOKEN_EOF = new tokenId(_tags.TOKEN_EOF);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 0)]
        public static tokenId TOKEN_EOF { [DebuggerNonUserCodeAttribute] get { return _unique_TOKEN_EOF; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsTOKEN_EOF
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.TOKEN_EOF;
                }
            }
        }
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                return _tag;
            }
        }
        [SpecialName]
        [System.Diagnostics.DebuggerNonUserCode]
        internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<tokenId, string>>(new PrintfFormat<FSharpFunc<tokenId, string>, Unit, string, string, string>("%+0.8A")).Invoke(this); }

        /// <summary>
        /// Tokens of this type have no payload, so ordering is the tag difference: TOKEN_error (27)
        /// against TOKEN_EOF (0) gives 27, and a null argument gives 1.
        /// </summary>
        public int CompareTo(tokenId obj) { return (this == null) ? ((obj == null) ? 0 : -1) : ((obj == null) ? 1 : this._tag - obj._tag); }

        public int CompareTo(object obj) { return this.CompareTo((tokenId)obj); }

        /// <summary>
        /// Identical to the typed overload; comp is not consulted because there is no payload to
        /// compare.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) { tokenId objCast = (tokenId)obj; return (this == null) ? ((objCast == null) ? 0 : -1) : ((objCast == null) ? 1 : this._tag - objCast._tag); }

        /// <summary>
        /// Tag equality through int.Equals; since every case is a singleton, this agrees with
        /// reference equality for every tokenId taken from the static properties.
        /// </summary>
        public bool Equals(tokenId obj) { return (this == null) ? (obj == null) : (obj == null) ? false : this._tag.Equals(obj._tag); }

        public bool Equals(object obj, IEqualityComparer comp) { tokenId that = obj as tokenId; return (this == null) ? (obj == null) : (that == null) ? false : this._tag == that._tag; }

        public sealed override bool Equals(object obj) { tokenId tokenIdThatObj = obj as tokenId; return (tokenIdThatObj == null) ? false : this.Equals(tokenIdThatObj); }

        /// <summary>
        /// A tokenId hashes to its tag, e.g. TOKEN_PLUS hashes to 14, through TokenIdToIndex.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) { return (this == null) ? 0 : Parser.TokenIdToIndex(this, null); }

        public sealed override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
    }

    /// <summary>
    /// Union of the 11 nonterminals, tags 0 to 10; prodIdxToNonTerminal maps each production index
    /// to one of them. As with tokenId, every case is a singleton and identity is the tag alone.
    /// </summary>
    [Serializable]
    [DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [CompilationMappingAttribute(SourceConstructFlags.SumType)]
    public class nonTerminalId : IEquatable<nonTerminalId>, System.Collections.IStructuralEquatable, IComparable<nonTerminalId>, IComparable, System.Collections.IStructuralComparable
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        [DebuggerNonUserCodeAttribute]
        internal nonTerminalId(int _tag) : base() { this._tag = _tag; }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly nonTerminalId _unique_NONTERM__startstart = new nonTerminalId(_tags.NONTERM__startstart);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 0)]
        public static nonTerminalId NONTERM__startstart { [DebuggerNonUserCodeAttribute] get { return _unique_NONTERM__startstart; } }

        /// <summary>
        /// Expr through Desg7 form a ladder of precedence levels, as the reductions show: Expr
        /// builds And/Or, Desg equality, Desg2 ordering comparisons, Desg3 plus/minus, Desg4
        /// times/divide/modulo, Desg5 unary operators, Desg6 calls and property access, and Desg7
        /// primaries. Each level also has one production that passes the next level's value up
        /// unchanged.
        /// </summary>
        internal class _tags
        {
            /// <summary>
            /// Augmented start symbol; production 0 reduces to it, and its action AcceptStart
            /// throws Accept to end the parse.
            /// </summary>
            public const int NONTERM__startstart = 0;
            public const int NONTERM_start = 1;
            public const int NONTERM_Expr = 2;
            public const int NONTERM_Desg = 3;
            public const int NONTERM_Desg2 = 4;
            public const int NONTERM_Desg3 = 5;
            public const int NONTERM_Desg4 = 6;
            public const int NONTERM_Desg5 = 7;
            public const int NONTERM_Desg6 = 8;
            public const int NONTERM_Desg7 = 9;
            /// <summary>
            /// Argument lists, built by productions 35 to 37 and consumed by FuncCallExpr.
            /// </summary>
            public const int NONTERM_ExprList = 10;
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNONTERM__startstart
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NONTERM__startstart;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly nonTerminalId _unique_NONTERM_start = new nonTerminalId(_tags.NONTERM_start);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 1)]
        public static nonTerminalId NONTERM_start { [DebuggerNonUserCodeAttribute] get { return _unique_NONTERM_start; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNONTERM_start
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NONTERM_start;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly nonTerminalId _unique_NONTERM_Expr = new nonTerminalId(_tags.NONTERM_Expr);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 2)]
        public static nonTerminalId NONTERM_Expr { [DebuggerNonUserCodeAttribute] get { return _unique_NONTERM_Expr; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNONTERM_Expr
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NONTERM_Expr;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly nonTerminalId _unique_NONTERM_Desg = new nonTerminalId(_tags.NONTERM_Desg);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 3)]
        public static nonTerminalId NONTERM_Desg { [DebuggerNonUserCodeAttribute] get { return _unique_NONTERM_Desg; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNONTERM_Desg
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NONTERM_Desg;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly nonTerminalId _unique_NONTERM_Desg2 = new nonTerminalId(_tags.NONTERM_Desg2);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 4)]
        public static nonTerminalId NONTERM_Desg2 { [DebuggerNonUserCodeAttribute] get { return _unique_NONTERM_Desg2; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNONTERM_Desg2
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NONTERM_Desg2;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly nonTerminalId _unique_NONTERM_Desg3 = new nonTerminalId(_tags.NONTERM_Desg3);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 5)]
        public static nonTerminalId NONTERM_Desg3 { [DebuggerNonUserCodeAttribute] get { return _unique_NONTERM_Desg3; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNONTERM_Desg3
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NONTERM_Desg3;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly nonTerminalId _unique_NONTERM_Desg4 = new nonTerminalId(_tags.NONTERM_Desg4);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 6)]
        public static nonTerminalId NONTERM_Desg4 { [DebuggerNonUserCodeAttribute] get { return _unique_NONTERM_Desg4; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNONTERM_Desg4
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NONTERM_Desg4;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly nonTerminalId _unique_NONTERM_Desg5 = new nonTerminalId(_tags.NONTERM_Desg5);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 7)]
        public static nonTerminalId NONTERM_Desg5 { [DebuggerNonUserCodeAttribute] get { return _unique_NONTERM_Desg5; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNONTERM_Desg5
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NONTERM_Desg5;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly nonTerminalId _unique_NONTERM_Desg6 = new nonTerminalId(_tags.NONTERM_Desg6);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 8)]
        public static nonTerminalId NONTERM_Desg6 { [DebuggerNonUserCodeAttribute] get { return _unique_NONTERM_Desg6; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNONTERM_Desg6
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NONTERM_Desg6;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly nonTerminalId _unique_NONTERM_Desg7 = new nonTerminalId(_tags.NONTERM_Desg7);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 9)]
        public static nonTerminalId NONTERM_Desg7 { [DebuggerNonUserCodeAttribute] get { return _unique_NONTERM_Desg7; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNONTERM_Desg7
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NONTERM_Desg7;
                }
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal static readonly nonTerminalId _unique_NONTERM_ExprList = new nonTerminalId(_tags.NONTERM_ExprList);
        [CompilationMappingAttribute(SourceConstructFlags.UnionCase, 10)]
        public static nonTerminalId NONTERM_ExprList { [DebuggerNonUserCodeAttribute] get { return _unique_NONTERM_ExprList; } }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsNONTERM_ExprList
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                {
                    return Tag == _tags.NONTERM_ExprList;
                }
            }
        }
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCodeAttribute]
            get
            {
                return _tag;
            }
        }
        [SpecialName]
        [System.Diagnostics.DebuggerNonUserCode]
        internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<nonTerminalId, string>>(new PrintfFormat<FSharpFunc<nonTerminalId, string>, Unit, string, string, string>("%+0.8A")).Invoke(this); }

        public int CompareTo(nonTerminalId obj) { return (this == null) ? ((obj == null) ? 0 : -1) : ((obj == null) ? 1 : this._tag - obj._tag); }

        public int CompareTo(object obj) { return this.CompareTo((nonTerminalId)obj); }

        public int CompareTo(object obj, IComparer comp) { nonTerminalId objCast = (nonTerminalId)obj; return (this == null) ? ((objCast == null) ? 0 : -1) : ((objCast == null) ? 1 : this._tag - objCast._tag); }

        /// <summary>
        /// Reads this.Tag rather than _tag; both yield the same field, so the result is plain tag
        /// equality.
        /// </summary>
        public bool Equals(nonTerminalId obj) { return (this == null) ? (obj == null) : (obj == null) ? false : this.Tag.Equals(obj._tag); }

        public bool Equals(object obj, IEqualityComparer comp) { nonTerminalId that = obj as nonTerminalId; return (this == null) ? (obj == null) : (that == null) ? false : this._tag == that._tag; }

        public sealed override bool Equals(object obj) { nonTerminalId nonTerminalIdThatObj = obj as nonTerminalId; return (nonTerminalIdThatObj == null) ? false : this.Equals(nonTerminalIdThatObj); }

        /// <summary>
        /// A nonterminal hashes to its tag, so NONTERM_Desg4 hashes to 6; tags outside 0 to 10 hash
        /// to 0.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) { int tag = Tag; return (this == null) ? 0 : ((tag >= _tags.NONTERM__startstart && tag <= _tags.NONTERM_ExprList) ? tag : 0); }

        public sealed override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
    }

    /// <summary>
    /// Action for production 0, the augmented start rule, and the only action that does not return
    /// a value.
    /// </summary>
    [Serializable]
    internal class AcceptStart : FSharpFunc<IParseState, object>
    {
        internal AcceptStart()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // Position 1 holds the value of start, already a Tokens.expr from ReturnStartExpr;
            // UnboxGeneric throws if another type sits there.
            Tokens.expr result = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            // Accept is an exception; throwing it ends interpretation and carries the tree out of
            // Tables.Interpret, which is how start and engine receive their result.
            throw new Accept(result);
        }
    }

    /// <summary>
    /// Production 1 (start): passes the value at position 1 up unchanged, so the tree start returns
    /// is exactly the Expr that was parsed.
    /// </summary>
    [Serializable]
    internal class ReturnStartExpr : FSharpFunc<IParseState, object>
    {
        internal ReturnStartExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState) { return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1)); }
    }

    /// <summary>
    /// Production 2: lifts the value of the next level at position 1 into Expr without wrapping it,
    /// so an expression with no And or Or gets no extra node.
    /// </summary>
    [Serializable]
    internal class ReturnExpr : FSharpFunc<IParseState, object>
    {
        internal ReturnExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState) { return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1)); }
    }

    /// <summary>
    /// Production 3, a binary rule: the operands sit at positions 1 and 3, and position 2 is the
    /// operator symbol, which is not read. With left operand x and right operand y the result is
    /// And(x, y), left first.
    /// </summary>
    [Serializable]
    internal class AndExpr : FSharpFunc<IParseState, object>
    {
        internal AndExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewAnd(e1, e2);
        }
    }

    /// <summary>
    /// Production 4, same shape as AndExpr. Both are Expr productions, so And and Or sit at the
    /// lowest level and bind more loosely than every comparison and arithmetic operator.
    /// </summary>
    [Serializable]
    internal class OrExpr : FSharpFunc<IParseState, object>
    {
        internal OrExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewOr(e1, e2);
        }
    }

    /// <summary>
    /// Production 5: lifts a lower-level value into Desg unchanged.
    /// </summary>
    [Serializable]
    internal class ReturnDesgExpr : FSharpFunc<IParseState, object>
    {
        internal ReturnDesgExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState) { return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1)); }
    }

    /// <summary>
    /// Production 6, equality level: the operands at positions 1 and 3 become Equal(left, right),
    /// and the operator at position 2 is not read.
    /// </summary>
    [Serializable]
    internal class EqualExpr : FSharpFunc<IParseState, object>
    {
        internal EqualExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewEqual(e1, e2);
        }
    }

    /// <summary>
    /// Production 7: same positions as EqualExpr, building NotEqual(left, right).
    /// </summary>
    [Serializable]
    internal class NotEqualExpr : FSharpFunc<IParseState, object>
    {
        internal NotEqualExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewNotEqual(e1, e2);
        }
    }

    /// <summary>
    /// Production 8: passes an operand up into Desg2 unchanged.
    /// </summary>
    [Serializable]
    internal class ReturnComparisonOperand : FSharpFunc<IParseState, object>
    {
        internal ReturnComparisonOperand()
            : base()
        {
        }

        public override object Invoke(IParseState parseState) { return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1)); }
    }

    /// <summary>
    /// Productions 9 to 12 are the four ordering comparisons at level Desg2, one level tighter than
    /// equality. Each reads its operands at 1 and 3.
    /// </summary>
    [Serializable]
    internal class LessThanExpr : FSharpFunc<IParseState, object>
    {
        internal LessThanExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewLessThan(e1, e2);
        }
    }

    [Serializable]
    internal class LessThanEqualExpr : FSharpFunc<IParseState, object>
    {
        internal LessThanEqualExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewLessThanEqual(e1, e2);
        }
    }

    [Serializable]
    internal class GreaterThanExpr : FSharpFunc<IParseState, object>
    {
        internal GreaterThanExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewGreaterThan(e1, e2);
        }
    }

    [Serializable]
    internal class GreaterThanEqualExpr : FSharpFunc<IParseState, object>
    {
        internal GreaterThanEqualExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewGreaterThanEqual(e1, e2);
        }
    }

    /// <summary>
    /// Production 13: passes an operand up into Desg3 unchanged.
    /// </summary>
    [Serializable]
    internal class ReturnArithmeticOperand : FSharpFunc<IParseState, object>
    {
        internal ReturnArithmeticOperand()
            : base()
        {
        }

        public override object Invoke(IParseState parseState) { return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1)); }
    }

    /// <summary>
    /// Production 14, level Desg3. A product inside a sum is reduced by TimesExpr at Desg4 before
    /// PlusExpr wraps it, so the Times node ends up as a child of the Plus node.
    /// </summary>
    [Serializable]
    internal class PlusExpr : FSharpFunc<IParseState, object>
    {
        internal PlusExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewPlus(e1, e2);
        }
    }

    /// <summary>
    /// Production 15: Minus keeps operand order, left at position 1 and right at position 3, which
    /// matters because subtraction is not commutative.
    /// </summary>
    [Serializable]
    internal class MinusExpr : FSharpFunc<IParseState, object>
    {
        internal MinusExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewMinus(e1, e2);
        }
    }

    /// <summary>
    /// Production 16: passes an operand up into Desg4 unchanged.
    /// </summary>
    [Serializable]
    internal class ReturnTermOperand : FSharpFunc<IParseState, object>
    {
        internal ReturnTermOperand()
            : base()
        {
        }

        public override object Invoke(IParseState parseState) { return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1)); }
    }

    /// <summary>
    /// Production 17, level Desg4, the tightest binary level, alongside DivideExpr and ModuloExpr.
    /// </summary>
    [Serializable]
    internal class TimesExpr : FSharpFunc<IParseState, object>
    {
        internal TimesExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewTimes(e1, e2);
        }
    }

    /// <summary>
    /// Production 18: the node is built without looking at the right operand, so a zero divisor is
    /// left to whatever evaluates the tree.
    /// </summary>
    [Serializable]
    internal class DivideExpr : FSharpFunc<IParseState, object>
    {
        internal DivideExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewDivide(e1, e2);
        }
    }

    /// <summary>
    /// Production 19: same positions as the other Desg4 rules, building Modulo(left, right).
    /// </summary>
    [Serializable]
    internal class ModuloExpr : FSharpFunc<IParseState, object>
    {
        internal ModuloExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            Tokens.expr e2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(3));
            return Tokens.expr.NewModulo(e1, e2);
        }
    }

    /// <summary>
    /// Production 20: passes an operand up into Desg5 unchanged.
    /// </summary>
    [Serializable]
    internal class ReturnFactorOperand : FSharpFunc<IParseState, object>
    {
        internal ReturnFactorOperand()
            : base()
        {
        }

        public override object Invoke(IParseState parseState) { return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1)); }
    }

    /// <summary>
    /// Production 21, a unary rule: position 1 is the operator and position 2 the operand, hence
    /// GetInput(2).
    /// </summary>
    [Serializable]
    internal class NotExpr : FSharpFunc<IParseState, object>
    {
        internal NotExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(2));
            return Tokens.expr.NewNot(e);
        }
    }

    /// <summary>
    /// Production 22: same shape as NotExpr; the operand at position 2 is wrapped in Positive.
    /// </summary>
    [Serializable]
    internal class PositiveExpr : FSharpFunc<IParseState, object>
    {
        internal PositiveExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(2));
            return Tokens.expr.NewPositive(e);
        }
    }

    /// <summary>
    /// Production 23: the operand at position 2 is wrapped in Negative; a numeric literal is not
    /// folded into a negative constant here.
    /// </summary>
    [Serializable]
    internal class NegativeExpr : FSharpFunc<IParseState, object>
    {
        internal NegativeExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(2));
            return Tokens.expr.NewNegative(e);
        }
    }

    /// <summary>
    /// Production 24, level Desg6: reads the target expression at position 1, the name at 3 and the
    /// argument list at 5; positions 2 and 4 hold symbols whose values are not needed.
    /// </summary>
    [Serializable]
    internal class FuncCallExpr : FSharpFunc<IParseState, object>
    {
        internal FuncCallExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            // A plain cast, so it relies on the symbol at position 3 carrying a string; ID, ITEM,
            // TARGET_ITEM and STRING tokens all supply one through _fsyacc_dataOfToken.
            string name = (string)parseState.GetInput(3);
            // The list comes from an ExprList reduction and is empty when the call has no
            // arguments.
            FSharpList<Tokens.expr> es = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<Tokens.expr>>(parseState.GetInput(5));
            return Tokens.expr.NewFuncCall(e, name, es);
        }
    }

    /// <summary>
    /// Production 25: same target and name positions as FuncCallExpr but no argument list, so
    /// PropCall(e, name) stays distinct from FuncCall(e, name, []).
    /// </summary>
    [Serializable]
    internal class PropCallExpr : FSharpFunc<IParseState, object>
    {
        internal PropCallExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            string name = (string)parseState.GetInput(3);
            return Tokens.expr.NewPropCall(e, name);
        }
    }

    /// <summary>
    /// Production 26: passes a primary up into Desg6 unchanged.
    /// </summary>
    [Serializable]
    internal class ReturnPrimaryOperand : FSharpFunc<IParseState, object>
    {
        internal ReturnPrimaryOperand()
            : base()
        {
        }

        public override object Invoke(IParseState parseState) { return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1)); }
    }

    /// <summary>
    /// Production 27, level Desg7: builds an Item node from the name at position 1.
    /// </summary>
    [Serializable]
    internal class ItemExpr : FSharpFunc<IParseState, object>
    {
        internal ItemExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            string name = (string)parseState.GetInput(1);
            // InputEndPosition(1) is where that symbol ended in the LexBuffer, so the node can
            // point back to its place in the input.
            return Tokens.expr.NewItem(name, parseState.InputEndPosition(1));
        }
    }

    /// <summary>
    /// Production 28: same pattern as ItemExpr, building a TargetItem node from the name and the
    /// end position of position 1.
    /// </summary>
    [Serializable]
    internal class TargetItemExpr : FSharpFunc<IParseState, object>
    {
        internal TargetItemExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            string name = (string)parseState.GetInput(1);
            return Tokens.expr.NewTargetItem(name, parseState.InputEndPosition(1));
        }
    }

    /// <summary>
    /// Production 29: name plus end position again, this time as a Val node.
    /// </summary>
    [Serializable]
    internal class ValExpr : FSharpFunc<IParseState, object>
    {
        internal ValExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            string name = (string)parseState.GetInput(1);
            return Tokens.expr.NewVal(name, parseState.InputEndPosition(1));
        }
    }

    [Serializable]
    internal class IntExpr : FSharpFunc<IParseState, object>
    {
        internal IntExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // (int) unboxes the boxed int that _fsyacc_dataOfToken produced; a value of any other
            // boxed type would throw InvalidCastException.
            int value = (int)parseState.GetInput(1);
            return Tokens.expr.NewInt(value);
        }
    }

    [Serializable]
    internal class FloatExpr : FSharpFunc<IParseState, object>
    {
        internal FloatExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // (double) unboxes the FLOAT payload; NaN and the infinities pass through unchanged.
            double value = (double)parseState.GetInput(1);
            return Tokens.expr.NewFloat(value);
        }
    }

    [Serializable]
    internal class BooleanExpr : FSharpFunc<IParseState, object>
    {
        internal BooleanExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // (bool) unboxes the BOOLEAN payload into a Boolean node.
            bool value = (bool)parseState.GetInput(1);
            return Tokens.expr.NewBoolean(value);
        }
    }

    [Serializable]
    internal class StringExpr : FSharpFunc<IParseState, object>
    {
        internal StringExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // The string is used as given; a null payload becomes a String node holding null.
            string value = (string)parseState.GetInput(1);
            return Tokens.expr.NewString(value);
        }
    }

    /// <summary>
    /// Production 34: keeps the parentheses as a Paren node around the inner expression at position
    /// 2, so the tree records where the input grouped explicitly.
    /// </summary>
    [Serializable]
    internal class ParenExpr : FSharpFunc<IParseState, object>
    {
        internal ParenExpr()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(2));
            return Tokens.expr.NewParen(e);
        }
    }

    /// <summary>
    /// Production 35: no parse state is read, which gives a call with no arguments the shared empty
    /// list.
    /// </summary>
    [Serializable]
    internal class EmptyExprList : FSharpFunc<IParseState, object>
    {
        internal EmptyExprList()
            : base()
        {
        }

        public override object Invoke(IParseState parseState) { return FSharpList<Tokens.expr>.Empty; }
    }

    /// <summary>
    /// Production 36: wraps the single expression at position 1 in a one-element list.
    /// </summary>
    [Serializable]
    internal class SingleExprList : FSharpFunc<IParseState, object>
    {
        internal SingleExprList()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            return FSharpList<Tokens.expr>.Cons(e, FSharpList<Tokens.expr>.Empty);
        }
    }

    /// <summary>
    /// Production 37: prepends the expression at position 1 to the list at position 3, so lists
    /// come out in source order. Arguments x, y, z reduce to [z], then [y; z], then [x; y; z].
    /// </summary>
    [Serializable]
    internal class ConsExprList : FSharpFunc<IParseState, object>
    {
        internal ConsExprList()
            : base()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            Tokens.expr e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(parseState.GetInput(1));
            FSharpList<Tokens.expr> es = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<Tokens.expr>>(parseState.GetInput(3));
            return FSharpList<Tokens.expr>.Cons(e, es);
        }
    }

    [Serializable]
    internal class ParseErrorReporter : FSharpFunc<ParseErrorContext<token>, Unit>
    {
        internal ParseErrorReporter()
            : base()
        {
        }

        /// <summary>
        /// The context is not passed on. In the F# function type, null stands for the unit value.
        /// </summary>
        public override Unit Invoke(ParseErrorContext<token> ctxt) { return null; }
    }

    /// <summary>
    /// Adapter through which Tables asks for a token's terminal index, by calling tagOfToken.
    /// </summary>
    [Serializable]
    internal class TokenTagFunction : FSharpFunc<token, int>
    {
        internal TokenTagFunction()
            : base()
        {
        }

        public override int Invoke(token t) { return Parser.tagOfToken(t); }
    }

    /// <summary>
    /// Adapter passing a token's payload to the interpreter; what it returns is what GetInput
    /// yields for that terminal's position in the reduction actions above.
    /// </summary>
    [Serializable]
    internal class TokenDataFunction : FSharpFunc<token, object>
    {
        internal TokenDataFunction()
            : base()
        {
        }

        public override object Invoke(token t) { return Parser._fsyacc_dataOfToken(t); }
    }

    /// <summary>
    /// Each case returns the same number as the token's tag, so the terminal index the tables see
    /// is the token's own tag: TIMES gives 16.
    /// </summary>
    public static int tagOfToken(token t)
    {
        switch (t.Tag)
        {
            case token._tags.EOF: { return 0; }
            case token._tags.LPAREN: { return 1; }
            case token._tags.RPAREN: { return 2; }
            case token._tags.DOT: { return 3; }
            case token._tags.COMMA: { return 4; }
            case token._tags.NOT: { return 5; }
            case token._tags.EQ: { return 6; }
            case token._tags.NEQ: { return 7; }
            case token._tags.LT: { return 8; }
            case token._tags.LTE: { return 9; }
            case token._tags.GT: { return 10; }
            case token._tags.GTE: { return 11; }
            case token._tags.AND: { return 12; }
            case token._tags.OR: { return 13; }
            case token._tags.PLUS: { return 14; }
            case token._tags.MINUS: { return 15; }
            case token._tags.TIMES: { return 16; }
            case token._tags.DIVIDE: { return 17; }
            case token._tags.MODULO: { return 18; }
            case token._tags.BOOLEAN: { return 19; }
            case token._tags.FLOAT: { return 20; }
            case token._tags.INT: { return 21; }
            case token._tags.ID: { return 22; }
            case token._tags.ITEM: { return 23; }
            case token._tags.TARGET_ITEM: { return 24; }
            case token._tags.STRING: { return 25; }
            // Every tag from 0 to 25 has its own case, so tokens built through this class never
            // reach here; any other tag is reported as 0, the index of EOF.
            default: { return 0; }
        }
    }
    /// <summary>
    /// Maps a table terminal index back to its tokenId. Indexes 0 to 25 map straight to the
    /// matching token case, 26 and 28 map to the two extra terminals, and 27 or anything outside 0
    /// to 28 throws.
    /// </summary>
    public static tokenId tokenTagToTokenId(int tokenIdx)
    {
        switch (tokenIdx)
        {
            case token._tags.EOF: { return tokenId.TOKEN_EOF; }
            case token._tags.LPAREN: { return tokenId.TOKEN_LPAREN; }
            case token._tags.RPAREN: { return tokenId.TOKEN_RPAREN; }
            case token._tags.DOT: { return tokenId.TOKEN_DOT; }
            case token._tags.COMMA: { return tokenId.TOKEN_COMMA; }
            case token._tags.NOT: { return tokenId.TOKEN_NOT; }
            case token._tags.EQ: { return tokenId.TOKEN_EQ; }
            case token._tags.NEQ: { return tokenId.TOKEN_NEQ; }
            case token._tags.LT: { return tokenId.TOKEN_LT; }
            case token._tags.LTE: { return tokenId.TOKEN_LTE; }
            case token._tags.GT: { return tokenId.TOKEN_GT; }
            case token._tags.GTE: { return tokenId.TOKEN_GTE; }
            case token._tags.AND: { return tokenId.TOKEN_AND; }
            case token._tags.OR: { return tokenId.TOKEN_OR; }
            case token._tags.PLUS: { return tokenId.TOKEN_PLUS; }
            case token._tags.MINUS: { return tokenId.TOKEN_MINUS; }
            case token._tags.TIMES: { return tokenId.TOKEN_TIMES; }
            case token._tags.DIVIDE: { return tokenId.TOKEN_DIVIDE; }
            case token._tags.MODULO: { return tokenId.TOKEN_MODULO; }
            case token._tags.BOOLEAN: { return tokenId.TOKEN_BOOLEAN; }
            case token._tags.FLOAT: { return tokenId.TOKEN_FLOAT; }
            case token._tags.INT: { return tokenId.TOKEN_INT; }
            case token._tags.ID: { return tokenId.TOKEN_ID; }
            case token._tags.ITEM: { return tokenId.TOKEN_ITEM; }
            case token._tags.TARGET_ITEM: { return tokenId.TOKEN_TARGET_ITEM; }
            // Case order in a switch does not matter; index 28 returns TOKEN_end_of_input, whose
            // own Tag is 26.
            case 28: { return tokenId.TOKEN_end_of_input; }
            case token._tags.STRING: { return tokenId.TOKEN_STRING; }
            // Index 26 returns TOKEN_error, whose Tag is 27.
            case 26: { return tokenId.TOKEN_error; }
            default: { throw new Exception("tokenTagToTokenId: bad token"); }
        }
    }
    /// <summary>
    /// Maps production indexes 0 to 37 to their left-hand nonterminal. The same index selects the
    /// action in _fsyacc_reductions: index 17 is a Desg4 production, and its action is TimesExpr.
    /// </summary>
    public static nonTerminalId prodIdxToNonTerminal(int prodIdx) {
        switch (prodIdx) {
        case 0: { return nonTerminalId.NONTERM__startstart; } 
        case 1: { return nonTerminalId.NONTERM_start; } 
        case 2: { return nonTerminalId.NONTERM_Expr; } 
        case 3: { return nonTerminalId.NONTERM_Expr; } 
        case 4: { return nonTerminalId.NONTERM_Expr; } 
        case 5: { return nonTerminalId.NONTERM_Desg; } 
        case 6: { return nonTerminalId.NONTERM_Desg; } 
        case 7: { return nonTerminalId.NONTERM_Desg; } 
        case 8: { return nonTerminalId.NONTERM_Desg2; } 
        case 9: { return nonTerminalId.NONTERM_Desg2; } 
        case 10: { return nonTerminalId.NONTERM_Desg2; } 
        case 11: { return nonTerminalId.NONTERM_Desg2; } 
        case 12: { return nonTerminalId.NONTERM_Desg2; } 
        case 13: { return nonTerminalId.NONTERM_Desg3; } 
        case 14: { return nonTerminalId.NONTERM_Desg3; } 
        case 15: { return nonTerminalId.NONTERM_Desg3; } 
        case 16: { return nonTerminalId.NONTERM_Desg4; } 
        case 17: { return nonTerminalId.NONTERM_Desg4; } 
        case 18: { return nonTerminalId.NONTERM_Desg4; } 
        case 19: { return nonTerminalId.NONTERM_Desg4; } 
        case 20: { return nonTerminalId.NONTERM_Desg5; } 
        case 21: { return nonTerminalId.NONTERM_Desg5; } 
        case 22: { return nonTerminalId.NONTERM_Desg5; } 
        case 23: { return nonTerminalId.NONTERM_Desg5; } 
        case 24: { return nonTerminalId.NONTERM_Desg6; } 
        case 25: { return nonTerminalId.NONTERM_Desg6; } 
        case 26: { return nonTerminalId.NONTERM_Desg6; } 
        case 27: { return nonTerminalId.NONTERM_Desg7; } 
        case 28: { return nonTerminalId.NONTERM_Desg7; } 
        case 29: { return nonTerminalId.NONTERM_Desg7; } 
        case 30: { return nonTerminalId.NONTERM_Desg7; } 
        case 31: { return nonTerminalId.NONTERM_Desg7; } 
        case 32: { return nonTerminalId.NONTERM_Desg7; } 
        case 33: { return nonTerminalId.NONTERM_Desg7; } 
        case 34: { return nonTerminalId.NONTERM_Desg7; } 
        case 35: { return nonTerminalId.NONTERM_ExprList; } 
        case 36: { return nonTerminalId.NONTERM_ExprList; } 
        case 37: { return nonTerminalId.NONTERM_ExprList; } 
        // There are 38 productions, so a negative index or one above 37 throws.
        default: { throw new Exception("prodIdxToNonTerminal: bad production index"); } 
    } }

    /// <summary>
    /// This is the end-of-input argument passed to Tables, and must equal the table tag 28
    /// in tokenTagToTokenId.
    /// </summary>
    public static int _fsyacc_endOfInputTag { [DebuggerNonUserCodeAttribute] get { return 28; } }

    /// <summary>
    /// This is the error-terminal argument passed to Tables, and must equal the table tag 26
    /// in tokenTagToTokenId.
    /// </summary>
    public static int _fsyacc_tagOfErrorTerminal { [DebuggerNonUserCodeAttribute] get { return 26; } }

    // This function maps tokens to strings
    public static string token_to_string(token t) {
        // Returns the case name for display. EOF has no case of its own and comes from the
        // default, which also catches any tag outside 1 to 25.
        switch (t.Tag) {
        case token._tags.LPAREN: { return "LPAREN"; } 
        case token._tags.RPAREN: { return "RPAREN"; } 
        case token._tags.DOT: { return "DOT"; } 
        case token._tags.COMMA: { return "COMMA"; } 
        case token._tags.NOT: { return "NOT"; } 
        case token._tags.EQ: { return "EQ"; } 
        case token._tags.NEQ: { return "NEQ"; } 
        case token._tags.LT: { return "LT"; } 
        case token._tags.LTE: { return "LTE"; } 
        case token._tags.GT: { return "GT"; } 
        case token._tags.GTE: { return "GTE"; } 
        case token._tags.AND: { return "AND"; } 
        case token._tags.OR: { return "OR"; } 
        case token._tags.PLUS: { return "PLUS"; } 
        case token._tags.MINUS: { return "MINUS"; } 
        case token._tags.TIMES: { return "TIMES"; } 
        case token._tags.DIVIDE: { return "DIVIDE"; } 
        case token._tags.MODULO: { return "MODULO"; } 
        case token._tags.BOOLEAN: { return "BOOLEAN"; } 
        case token._tags.FLOAT: { return "FLOAT"; } 
        case token._tags.INT: { return "INT"; } 
        case token._tags.ID: { return "ID"; } 
        case token._tags.ITEM: { return "ITEM"; } 
        case token._tags.TARGET_ITEM: { return "TARGET_ITEM"; } 
        case token._tags.STRING: { return "STRING"; } 
        default: { return "EOF"; }  } }

    // This function maps tokens to their data representation
    public static object _fsyacc_dataOfToken(token t) {
        // Payload cases return their item boxed as object. Nullary tokens return null because they
        // carry no value, so GetInput on their positions gives null.
        switch (t.Tag) {
        case token._tags.BOOLEAN: { return ((token.BOOLEAN)t).item; } 
        case token._tags.FLOAT: { return ((token.FLOAT)t).item; } 
        case token._tags.INT: { return ((token.INT)t).item; } 
        case token._tags.ID: { return ((token.ID)t).item; } 
        case token._tags.ITEM: { return ((token.ITEM)t).item; } 
        case token._tags.TARGET_ITEM: { return ((token.TARGET_ITEM)t).item; } 
        case token._tags.STRING: { return ((token.STRING)t).item; } 
        default: { return null; }  } }

    /// <summary>
    /// Each table getter reads Expressions.ParserTables on every call. All are ushort[] and are
    /// passed by position to the Tables constructor, so swapping two sources would hand the
    /// interpreter mismatched tables without any type error.
    /// </summary>
    [CompilationMappingAttribute(SourceConstructFlags.Value)]
    public static ushort[] _fsyacc_gotos { get { return Expressions.ParserTables.Gotos; } }

    [CompilationMappingAttribute(SourceConstructFlags.Value)]
    public static ushort[] _fsyacc_sparseGotoTableRowOffsets { get { return Expressions.ParserTables.SparseGotoTableRowOffsets; } }

    [CompilationMappingAttribute(SourceConstructFlags.Value)]
    public static ushort[] _fsyacc_stateToProdIdxsTableElements { get { return Expressions.ParserTables.StateToProdIdxsTableElements; } }

    [CompilationMappingAttribute(SourceConstructFlags.Value)]
    public static ushort[] _fsyacc_stateToProdIdxsTableRowOffsets { get { return Expressions.ParserTables.StateToProdIdxsTableRowOffsets; } }

    public static int _fsyacc_action_rows { [DebuggerNonUserCodeAttribute] get { return 60; } }

    [CompilationMappingAttribute(SourceConstructFlags.Value)]
    public static ushort[] _fsyacc_actionTableElements { get { return Expressions.ParserTables.ActionTableElements; } }

    [CompilationMappingAttribute(SourceConstructFlags.Value)]
    public static ushort[] _fsyacc_actionTableRowOffsets { get { return Expressions.ParserTables.ActionTableRowOffsets; } }

    /// <summary>
    /// Tables uses each production's symbol count to know how many stack entries a reduction pops.
    /// The counts must cover the positions the actions read; FuncCallExpr, for example, reads up to
    /// position 5.
    /// </summary>
    [CompilationMappingAttribute(SourceConstructFlags.Value)]
    public static ushort[] _fsyacc_reductionSymbolCounts { get { return Expressions.ParserTables.ReductionSymbolCounts; } }

    [CompilationMappingAttribute(SourceConstructFlags.Value)]
    public static ushort[] _fsyacc_productionToNonTerminalTable { get { return Expressions.ParserTables.ProductionToNonTerminalTable; } }

    [CompilationMappingAttribute(SourceConstructFlags.Value)]
    public static ushort[] _fsyacc_immediateActions { get { return Expressions.ParserTables.ImmediateActions; } }

    /// <summary>
    /// Builds a fresh array of 38 field-less action objects on each call. The array index equals
    /// the production index, so inserting or reordering an entry shifts every later action onto the
    /// wrong production; index 0 is AcceptStart and index 37 is ConsExprList.
    /// </summary>
    public static FSharpFunc<IParseState, object>[] _fsyacc_reductions() { return new FSharpFunc<IParseState, object>[] { new AcceptStart(), new ReturnStartExpr(), new ReturnExpr(), new AndExpr(), new OrExpr(), new ReturnDesgExpr(), new EqualExpr(), new NotEqualExpr(), new ReturnComparisonOperand(), new LessThanExpr(), new LessThanEqualExpr(), new GreaterThanExpr(), new GreaterThanEqualExpr(), new ReturnArithmeticOperand(), new PlusExpr(), new MinusExpr(), new ReturnTermOperand(), new TimesExpr(), new DivideExpr(), new ModuloExpr(), new ReturnFactorOperand(), new NotExpr(), new PositiveExpr(), new NegativeExpr(), new FuncCallExpr(), new PropCallExpr(), new ReturnPrimaryOperand(), new ItemExpr(), new TargetItemExpr(), new ValExpr(), new IntExpr(), new FloatExpr(), new BooleanExpr(), new StringExpr(), new ParenExpr(), new EmptyExprList(), new SingleExprList(), new ConsExprList() }; }

    public static Tables<token> tables()
    {
        // The reporter drops the ParseErrorContext, so this file records nothing about a syntax
        // error; what the caller then sees depends on Tables.Interpret.
        FSharpFunc<ParseErrorContext<token>, Unit> reportError = new ParseErrorReporter();
        // The order of these arguments is fixed by the Tables constructor. The bare number is the
        // terminal count (29). A new Tables value and a new reductions array are created on each
        // call.
        return new Tables<token>(_fsyacc_reductions(), _fsyacc_endOfInputTag, new TokenTagFunction(), new TokenDataFunction(), _fsyacc_actionTableElements, _fsyacc_actionTableRowOffsets, _fsyacc_reductionSymbolCounts, _fsyacc_immediateActions, _fsyacc_gotos, _fsyacc_sparseGotoTableRowOffsets, _fsyacc_stateToProdIdxsTableElements, _fsyacc_stateToProdIdxsTableRowOffsets, _fsyacc_productionToNonTerminalTable, reportError, 29, _fsyacc_tagOfErrorTerminal);
    }

    /// <summary>
    /// Runs the interpreter from a caller-chosen start state and returns the untyped result; start
    /// is the typed wrapper for state 0. CompilationArgumentCounts marks the F# curried form, with
    /// one argument group per parameter.
    /// </summary>
    [CompilationArgumentCountsAttribute(new int[] { 1, 1, 1 })]
    public static object engine<TChar>(FSharpFunc<LexBuffer<TChar>, token> lexer, LexBuffer<TChar> lexbuf, int startState)
    {
        // The interpreter calls lexer to pull each next token from lexbuf; the returned object is
        // whatever Accept carried out of the parse.
        return tables().Interpret<TChar>(lexer, lexbuf, startState);
    }

    [CompilationArgumentCountsAttribute(new int[] { 1, 1 })]
    public static Tokens.expr start<TChar>(FSharpFunc<LexBuffer<TChar>, token> lexer, LexBuffer<TChar> lexbuf)
    {
        // Start state 0 leads to production 0, whose Accept carries a Tokens.expr; UnboxGeneric
        // turns the object into that type and would throw InvalidCastException for anything else.
        return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(tables().Interpret<TChar>(lexer, lexbuf, 0));
    }

    /// <summary>
    /// Assigning a static field of Expressions.ParserTables forces that type's static initialiser
    /// to run. It therefore runs before any _fsyacc_ table getter below reads its arrays.
    /// </summary>
    static Parser()
    {
        Expressions.ParserTables.InitCheck = 0;
    }
}
