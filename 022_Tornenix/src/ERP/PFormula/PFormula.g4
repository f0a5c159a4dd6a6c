// Grammar of ERP price formulas ("=100 +10% AC(2)"), written back from the rules, labels and tokens of the
// generated parser this part ships (its serialized ATN was empty). Generated with ANTLR 4.13 (C# target, visitor):
// java -jar antlr4-complete.jar -Dlanguage=CSharp -visitor -no-listener -package Tornenix.ERP.PFormula PFormula.g4
grammar PFormula;

pFormula : op+ ;

op : assignOp | baseOp | percOp | margOp | roundOp ;

assignOp : '=' number ;

baseOp
    : number            # AddSubOp
    | '+' number        # AddSubOp
    | '-' number        # AddSubOp
    | '*' number        # MulOp
    | '/' number        # DivOp
    ;

percOp : number '%' | '+' number '%' | '-' number '%' ;

margOp : number '&' | '+' number '&' | '-' number '&' ;

roundOp : 'AC' '(' decimals ')' | 'AD' '(' decimals ')' | 'AE' '(' decimals ')' ;

number : INTEGER | REAL ;

decimals : INTEGER | '+' INTEGER | '-' INTEGER ;

INTEGER : DIG+ ;
REAL : DIG* '.' DIG+ ;
WS : [ \t\r\n]+ -> skip ;
INVALID : . ;

fragment DIG : [0-9] ;
