// Grammar of symbol formulas over percentage strings (variables, COALESCE, IIF, MIN, MAX), whose rules and labels
// PercStrSymbBaseVisitor.cs visits. Generated code: see the README (ANTLR 4.13.1, C# target).
grammar PercStrSymb;

// Keywords and variable names are matched without regard to case.
options { caseInsensitive = true; }

parsePercStrSymb
    : expr EOF                                                  # PercStrSymb
    ;

expr
    : op=('+' | '-') expr                                       # signExpr
    | INTEGER                                                   # integer
    | '(' expr ')'                                              # wrapExpr
    | expr '|' expr                                             # orTwoExpr
    | DECIMAL                                                   # decimal
    | COALESCE '(' expr (',' expr)* ')'                         # coalesceFunc
    | IIF '(' bexpr ',' expr ',' expr ')'                       # iifFunc
    | MIN '(' expr (',' expr)* ')'                              # minFunc
    | MAX '(' expr (',' expr)* ')'                              # maxFunc
    | ID                                                        # id
    | expr op=('+' | '-') expr                                  # addSubExpr
    ;

bexpr
    : expr op=('=' | '<>' | '<' | '<=' | '>' | '>=') expr       # normalBExpr
    | ISEMPTY '(' expr ')'                                      # isEmptyBExpr
    | ISZERO '(' expr ')'                                       # isZeroBExpr
    | NOT bexpr                                                 # negateBExpr
    ;

COALESCE : 'COALESCE' ;
IIF : 'IIF' ;
MIN : 'MIN' ;
MAX : 'MAX' ;
ISEMPTY : 'ISEMPTY' ;
ISZERO : 'ISZERO' ;
NOT : 'NOT' ;

INTEGER : DIG+ ;
DECIMAL : DIG* '.' DIG+ ;
ID : [A-Z_] [A-Z_0-9]* ;
WS : [ \t\r\n]+ -> skip ;
INVALID : . ;

fragment DIG : [0-9] ;
