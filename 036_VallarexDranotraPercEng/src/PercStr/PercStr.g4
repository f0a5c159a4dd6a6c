// Grammar of percentage strings ("10+5-2"), written to match the generated PercStrParser.cs (its serialized ATN is
// reproduced exactly). Generated code: see the README (ANTLR 4.13.1, C# target).
grammar PercStr;

formula : ('+' | '-')? number (('+' | '-') number)* EOF ;

number : INTEGER | REAL ;

INTEGER : DIG+ ;
REAL : DIG* '.' DIG+ ;
WS : [ \t\r\n]+ -> skip ;
INVALID : . ;

fragment DIG : [0-9] ;
