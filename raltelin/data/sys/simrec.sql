CREATE TABLE sim (sim_id INTEGER PRIMARY KEY, sim_project TEXT, sim_folder TEXT, sim_pid INTEGER, sim_status INTEGER);
