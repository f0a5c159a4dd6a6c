// Grammar of price formulas ("=100 +10% AC(2)"), whose rules and labels PFormulaEvaluatorVisitor and
// PFormulaNormalizerVisitor visit. Generated code: see the README (ANTLR 4.13.1, C# target).
grammar PFormula;

pFormula : op+ EOF ;

op
    : '=' number                # assignOp
    | '+' number                # addOp
    | '-' number                # subOp
    | '*' number                # mulOp
    | '/' number                # divOp
    | '+' number '%'            # addPercOp
    | '-' number '%'            # subPercOp
    | '+' number '&'            # addMargOp
    | '-' number '&'            # subMargOp
    | 'AC' '(' scale ')'        # roundAcOp
    | 'AD' '(' scale ')'        # roundAdOp
    | 'AE' '(' scale ')'        # roundAeOp
    ;

number
    : REAL                      # numberR
    | INTEGER                   # numberI
    ;

scale : ('+' | '-')? INTEGER ;

INTEGER : DIG+ ;
REAL : DIG* '.' DIG+ ;
WS : [ \t\r\n]+ -> skip ;
INVALID : . ;

fragment DIG : [0-9] ;
