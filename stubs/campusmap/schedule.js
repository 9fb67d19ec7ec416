// Stand-in data for the Campus Map web site's schedule page: the classes booked in each room of
// each building. A room with no class has an empty list.
var schedule = {
    "Science Hall": {
        "S101": [{ course: "CHEM 101", time: "Mon 09:00-10:30" }, { course: "BIO 110", time: "Wed 13:00-14:30" }],
        "S102": [{ course: "PHYS 201", time: "Tue 10:00-11:30" }]
    },
    "Library": {
        "L201": [{ course: "HIST 150", time: "Thu 15:00-16:30" }],
        "L202": []
    },
    "Engineering Building": {
        "E301": [{ course: "CS 240", time: "Fri 08:00-09:30" }],
        "E302": [{ course: "EE 210", time: "Mon 14:00-15:30" }],
        "E303": [{ course: "ME 220", time: "Wed 10:00-11:30" }]
    }
};
