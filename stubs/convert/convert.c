/* Stand-in for the level converter sys\convert.dll. convertlevel reads the model's grid size
 * (gridx gridy on the first line of the grid file), then totalsteps records of gridx*gridy
 * values from the level file, and writes them as little-endian float32 records to the data file,
 * counting the records in *steps. Each string argument is a native string whose first member
 * points at its NUL-terminated text; Windows path separators are taken as '/'. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char *unixpath(char **s)
{
    char *p = strdup(*s), *c;
    for (c = p; *c; c++)
        if (*c == '\\') *c = '/';
    return p;
}

int convertlevel(char **lf, char **df, char **mf, int totalsteps, int *steps)
{
    char *levelpath = unixpath(lf), *datapath = unixpath(df), *gridpath = unixpath(mf);
    FILE *grid = fopen(gridpath, "r"), *level = fopen(levelpath, "r"), *data = fopen(datapath, "wb");
    int gridx = 0, gridy = 0, result = -1, r, i;
    float value;

    if (grid && level && data && fscanf(grid, "%d %d", &gridx, &gridy) == 2) {
        result = 0;
        for (r = 0; r < totalsteps && result == 0; r++) {
            for (i = 0; i < gridx * gridy; i++) {
                if (fscanf(level, "%f", &value) != 1) {
                    result = -1;
                    break;
                }
                fwrite(&value, sizeof(float), 1, data);
            }
            if (result == 0) (*steps)++;
        }
    }
    if (grid) fclose(grid);
    if (level) fclose(level);
    if (data) fclose(data);
    free(levelpath);
    free(datapath);
    free(gridpath);
    return result;
}
