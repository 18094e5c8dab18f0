NAME          DIET
ROWS
 N  COST
 G  PROTEIN
 G  FAT
 L  VOLUME
COLUMNS
    MARKER                 'MARKER'                 'INTORG'
    BREAD     COST         2.0   PROTEIN      4.0
    BREAD     FAT          1.0   VOLUME       1.0
    MARKER                 'MARKER'                 'INTEND'
    MILK      COST         3.5   PROTEIN      8.0
    MILK      FAT          5.0   VOLUME       1.0
    CHEESE    COST         8.0   PROTEIN      7.0
    CHEESE    FAT          9.0   VOLUME       1.0
RHS
    RHS       PROTEIN      20.0  FAT          10.0
    RHS       VOLUME       6.0
BOUNDS
 UP BND       BREAD        4.0
 UP BND       CHEESE       2.0
ENDATA
