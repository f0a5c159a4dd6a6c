/*
 * Checks a CGMovR row in memory against the same rules as its database check constraints, and
 * supplies the row's single-column primary key. Each ValidateCheck method tests one condition and
 * returns true when the condition holds. When it fails, the method adds the constraint's name to
 * the caller's list and returns false. The checks share no state and can run in any order, so one
 * list can collect every failing name. The CheckMethod attribute on each check holds the same rule
 * in C#, SQL and TypeScript form. The nested PK wraps the integer Id_CGMovR and turns it into a
 * dynamic LINQ filter string, an expression tree or a resource id.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using Tornenix.Extensions;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    
    public partial class CGMovR : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
    {
        /// <summary>
        /// (CK_CGMovR_Cd_CF) cd cf = F o = C 
        /// </summary>
        [CheckMethod( Name="CK_CGMovR_Cd_CF", Columns="Cd_CF", SourceCS="(sf.OR(Cd_CF == null, sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"F\"), sf.EQ(sf.Left(Cd_CF,1), \"C\")))).IsNotFalse()", SourceSQL="([Cd_CF] IS NULL OR (left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='C'))", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_CF), sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"F\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"C\"))))" ) ]
        public bool ValidateCheck_CK_CGMovR_Cd_CF(List<string> messages)
        {
            // Passes when Cd_CF is null or its first character is F or C. So "F01" and "C" pass,
            // while "X1" adds the constraint name. The condition follows the attribute's SQL form,
            // where a CHECK constraint fails only when its expression is false.
            if ((sf.OR(Cd_CF == null , sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "F") , sf.EQ(sf.Left(Cd_CF, 1), "C")))).IsNotFalse())
                return true;
            
            // The constraint name, not a readable text, is the message. A null messages list would
            // throw here, but only once a check fails.
            messages.Add("CK_CGMovR_Cd_CF");
            return false;
        }
        
        /// <summary>
        /// (CK_CGMovR_CD_CGOver3000C) cd conto over non vuoto solo se e' record importi 
        /// </summary>
        [CheckMethod( Name="CK_CGMovR_CD_CGOver3000C", Columns="Cd_CGOver3000C,TipoRiga", SourceCS="Cd_CGOver3000C == null || TipoRiga == 2", SourceSQL="([CD_CGOver3000C] IS NULL OR [TipoRiga]=(2))", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.Cd_CGOver3000C)), sf.EQ({0}.TipoRiga, 2)))" ) ]
        public bool ValidateCheck_CK_CGMovR_CD_CGOver3000C(List<string> messages)
        {
            // A non-null Cd_CGOver3000C is allowed only on rows with TipoRiga 2. For example,
            // TipoRiga 1 with a code set fails, and TipoRiga 1 with null passes.
            if (Cd_CGOver3000C == null || TipoRiga == 2)
                return true;
            
            messages.Add("CK_CGMovR_CD_CGOver3000C");
            return false;
        }
        
        /// <summary>
        /// (CK_CGMovR_Cd_SottoCommessa) cd scommessa devono essere maiuscole 
        /// </summary>
        [CheckMethod( Name="CK_CGMovR_Cd_SottoCommessa", Columns="Cd_SottoCommessa", SourceCS="(sf.NIsUpper(Cd_SottoCommessa)).IsNotFalse()", SourceSQL="([Cd_SottoCommessa]=upper([Cd_SottoCommessa]) collate Latin1_General_CS_AS)", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_SottoCommessa)))" ) ]
        public bool ValidateCheck_CK_CGMovR_Cd_SottoCommessa(List<string> messages)
        {
            // Checks that the sub-order code is all upper case. The SQL form compares it with
            // upper() under a case-sensitive collation.
            if ((sf.NIsUpper(Cd_SottoCommessa)).IsNotFalse())
                return true;
            
            messages.Add("CK_CGMovR_Cd_SottoCommessa");
            return false;
        }
        
        /// <summary>
        /// (CK_CGMovR_DareAvere) Dare o Avere 
        /// </summary>
        [CheckMethod( Name="CK_CGMovR_DareAvere", Columns="DareAvere", SourceCS="(sf.NIn(DareAvere, \"D\", \"A\")).IsNotFalse()", SourceSQL="([DareAvere]='D' OR [DareAvere]='A')", SourceTS="sf.IsNotFalse(({0}.DareAvere === \"D\" || {0}.DareAvere === \"A\"))" ) ]
        public bool ValidateCheck_CK_CGMovR_DareAvere(List<string> messages)
        {
            // DareAvere must be exactly "D" or "A".
            if ((sf.NIn(DareAvere, "D", "A")).IsNotFalse())
                return true;
            
            messages.Add("CK_CGMovR_DareAvere");
            return false;
        }
        
        /// <summary>
        /// (CK_CGMovR_Riga) riga 
        /// </summary>
        [CheckMethod( Name="CK_CGMovR_Riga", Columns="Riga", SourceCS="Riga >= 0", SourceSQL="([Riga]>=(0))", SourceTS="sf.IsNotFalse(sf.GE({0}.Riga, 0))" ) ]
        public bool ValidateCheck_CK_CGMovR_Riga(List<string> messages)
        {
            // Zero is an accepted line number; only negative values fail.
            if (Riga >= 0)
                return true;
            
            messages.Add("CK_CGMovR_Riga");
            return false;
        }
        
        /// <summary>
        /// (CK_CGMovR_RR_Data) date di competenza RR 
        /// </summary>
        [CheckMethod( Name="CK_CGMovR_RR_Data", Columns="RR_DataFine,RR_DataInizio", SourceCS="(sf.OR(RR_DataInizio == null && RR_DataFine == null, sf.AND(RR_DataInizio != null && RR_DataFine != null, sf.LE(RR_DataInizio, RR_DataFine)))).IsNotFalse()", SourceSQL="([RR_DataInizio] IS NULL AND [RR_DataFine] IS NULL OR [RR_DataInizio] IS NOT NULL AND [RR_DataFine] IS NOT NULL AND [RR_DataInizio]<=[RR_DataFine])", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull({0}.RR_DataInizio), sf.IsNull({0}.RR_DataFine)), sf.AND(sf.AND(sf.IsNotNull({0}.RR_DataInizio), sf.IsNotNull({0}.RR_DataFine)), sf.LE({0}.RR_DataInizio, {0}.RR_DataFine))))" ) ]
        public bool ValidateCheck_CK_CGMovR_RR_Data(List<string> messages)
        {
            // Both competence dates must be missing together, or both present with the start on or
            // before the end. For example, a start with no end fails, and a start equal to the end
            // passes.
            if ((sf.OR(RR_DataInizio == null && RR_DataFine == null, sf.AND(RR_DataInizio != null && RR_DataFine != null , sf.LE((DateTime?)RR_DataInizio, (DateTime?)RR_DataFine)))).IsNotFalse())
                return true;
            
            messages.Add("CK_CGMovR_RR_Data");
            return false;
        }
        
        /// <summary>
        /// (CK_CGMovR_TipoBeneServizio) beni o servizi 
        /// </summary>
        [CheckMethod( Name="CK_CGMovR_TipoBeneServizio", Columns="TipoBeneServizio", SourceCS="sf.NnIn(TipoBeneServizio, \"S\", \"B\", String.Empty)", SourceSQL="([TipoBeneServizio]='S' OR [TipoBeneServizio]='B' OR [TipoBeneServizio]='')", SourceTS="sf.IsNotFalse(({0}.TipoBeneServizio === \"S\" || {0}.TipoBeneServizio === \"B\" || {0}.TipoBeneServizio === \"\"))" ) ]
        public bool ValidateCheck_CK_CGMovR_TipoBeneServizio(List<string> messages)
        {
            // Accepts "S", "B" or the empty string, as the SQL form allows ''.
            if (sf.NnIn(TipoBeneServizio, "S", "B", String.Empty))
                return true;
            
            messages.Add("CK_CGMovR_TipoBeneServizio");
            return false;
        }
        
        /// <summary>
        /// (CK_CGMovR_TipoContab) se contabilizzazione diversa da 0 (generale) deve avere il puntamento al MC 
        /// </summary>
        [CheckMethod( Name="CK_CGMovR_TipoContab", Columns="Id_SC,TipoContab", SourceCS="!((TipoContab != 0 && Id_SC == null))", SourceSQL="(NOT ([TipoContab]<>(0) AND [Id_SC] IS NULL))", SourceTS="sf.IsNotFalse(!((sf.AND(sf.NE({0}.TipoContab, 0), sf.IsNull({0}.Id_SC)))))" ) ]
        public bool ValidateCheck_CK_CGMovR_TipoContab(List<string> messages)
        {
            // This is the De Morgan form of the attribute's !(TipoContab != 0 && Id_SC == null).
            // Any non-zero TipoContab therefore needs Id_SC set, and TipoContab 0 passes whatever
            // Id_SC holds.
            if (TipoContab == 0 || Id_SC != null)
                return true;
            
            messages.Add("CK_CGMovR_TipoContab");
            return false;
        }
        
        /// <summary>
        /// (CK_CGMovR_TipoConto) 0-5 
        /// </summary>
        [CheckMethod( Name="CK_CGMovR_TipoConto", Columns="TipoQuad", SourceCS="TipoQuad >= 0 && TipoQuad <= 5", SourceSQL="([TipoQuad]>=(0) AND [TipoQuad]<=(5))", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.TipoQuad, 0), sf.LE({0}.TipoQuad, 5)))" ) ]
        public bool ValidateCheck_CK_CGMovR_TipoConto(List<string> messages)
        {
            // Despite its name, this constraint tests TipoQuad, with an inclusive range of 0 to 5.
            if (TipoQuad >= 0 && TipoQuad <= 5)
                return true;
            
            messages.Add("CK_CGMovR_TipoConto");
            return false;
        }
        
        /// <summary>
        /// (CK_CGMovR_TipoQuad) 0-3 
        /// </summary>
        [CheckMethod( Name="CK_CGMovR_TipoQuad", Columns="TipoQuad", SourceCS="TipoQuad >= 0 && TipoQuad <= 3", SourceSQL="([TipoQuad]>=(0) AND [TipoQuad]<=(3))", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.TipoQuad, 0), sf.LE({0}.TipoQuad, 3)))" ) ]
        public bool ValidateCheck_CK_CGMovR_TipoQuad(List<string> messages)
        {
            // Tests TipoQuad against the inclusive range 0 to 3. A row passes only if TipoQuad
            // meets both this range and the 0 to 5 range of the check above.
            if (TipoQuad >= 0 && TipoQuad <= 3)
                return true;
            
            messages.Add("CK_CGMovR_TipoQuad");
            return false;
        }
        
        /// <summary>
        /// (CK_CGMovR_TipoRiga_1) 0-2 
        /// </summary>
        [CheckMethod( Name="CK_CGMovR_TipoRiga_1", Columns="TipoRiga", SourceCS="sf.In(TipoRiga, 2, 1, 0)", SourceSQL="([TipoRiga]=(2) OR ([TipoRiga]=(1) OR [TipoRiga]=(0)))", SourceTS="sf.IsNotFalse(({0}.TipoRiga === 2 || {0}.TipoRiga === 1 || {0}.TipoRiga === 0))" ) ]
        public bool ValidateCheck_CK_CGMovR_TipoRiga_1(List<string> messages)
        {
            // TipoRiga is cast to int before the membership test against 2, 1 and 0.
            if (sf.In((int)TipoRiga, 2, 1, 0))
                return true;
            
            messages.Add("CK_CGMovR_TipoRiga_1");
            return false;
        }

        #region ISqlIdentity implementation
        /// <summary>
        /// Lets code that works through ISqlIdentity read and write this row's Id_CGMovR without
        /// knowing the column name.
        /// </summary>
        public int SqlIdentityProperty
        {
        	get
        	{
        		return this.Id_CGMovR;
        	}
        	set
        	{
        		this.Id_CGMovR = value;
        	}
        }
        #endregion

        /// <summary>
        /// Identifies one CGMovR row by its single integer key. The constructors accept the key as
        /// a plain int, as the first item of a boxed array, or as an encoded resource id.
        /// </summary>
        public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
        {
            
            public int Id_CGMovR;
            
            public Domain Domain {
            	// Always reports the ERP domain.
            	get { return Domain.ERP; }
            }
            
            private void initialize(int Id_CGMovR)
            {
                this.Id_CGMovR = Id_CGMovR;
            }
            
            public PK(int Id_CGMovR)
            {
                initialize(Id_CGMovR);
            }
            
            /// <summary>
            /// Reads only pk[0], through Convert.ToInt32, so a boxed long or a numeric string such
            /// as "42" also works. An empty array throws before any key is set.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(
                	Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// Decodes the resource id as exactly one Int32 and passes the result to the array
            /// constructor. This is the reverse of ToResourceId.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(new Type[]{
            	typeof(System.Int32)}), dc) { }

            public string ToDLinqWhere(string extraFilter = null)
            {
                var where = 
                	"Id_CGMovR = " + this.Id_CGMovR.ToDLinq();
            
                // When extraFilter has text, the key clause and the filter are each wrapped in
                // parentheses and joined with &&, so an || inside the filter cannot widen the
                // match. Otherwise only the key comparison is returned.
                return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
            }

            public Expression<Func<CGMovR, bool>> ToWhere()
            {
                // The lambda captures this, so Id_CGMovR is read when the expression is evaluated
                // or translated, not when ToWhere is called.
                return (e) => 
                	e.Id_CGMovR == this.Id_CGMovR;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the single key value, in a form the ResourceId constructor can read
                // back.
                return ResourceId.Encode(this.Id_CGMovR);
            }
            
            public override string ToString()
            {
                // Gives the bare key number. For example, a key of 42 gives "42".
                return Id_CGMovR.ToString();
            }
        }
    }
}
