// Grammar of percentage strings ("10+5-2"), that of the generated PercStrParser.cs (the same serialized ATN).
// Generated code: see the README (ANTLR 4.13.1, C# target).
grammar PercStr;

formula : ('+' | '-')? number (('+' | '-') number)* EOF ;

number : INTEGER | REAL ;

INTEGER : DIG+ ;
REAL : DIG* '.' DIG+ ;
WS : [ \t\r\n]+ -> skip ;
INVALID : . ;

fragment DIG : [0-9] ;
