#!/bin/sh
# Run by TestProject2008 after it has written the .SAT association: registers the thumbnail handler for
# .SAT files. No thumbnail handler ships with the program, so there is nothing to register.
echo "RegSAThumb: no .SAT thumbnail handler to register"
